/*
 * Holds one set of EXIF and capture metadata. Each value sits next to a Boolean flag that records
 * whether that value is present or usable. The constructor creates the rational-typed members and
 * a four-element lens specification array up front. String members start as null, integer members
 * as zero and every flag as false. Each property passes straight through to its backing field,
 * with no checks, conversion or notification. Setting a value does not touch its flag, and setting
 * a flag does not touch its value. Code that fills an instance has to set both, and a reader can
 * tell an unset zero or null from a real one only through the flag.
 */
using System;

namespace Selnevel.CameraModule.Utility
{
    public class ExifDataCLI
    {
        /// <summary>
        /// Creates every rational-typed member before anything else reads the object, so
        /// ExposureTime, FNumber, ShutterSpeedValue, ApertureValue, FocalLength and each
        /// LensSpecification slot return a constructed instance; no flag is set here, so all of
        /// them still read as not valid.
        /// </summary>
        public ExifDataCLI()
        {
            // The length is fixed at four here, but the LensSpecification setter later accepts an
            // array of any length, or null, so indexing up to 3 holds only while this instance
            // still has the array built here.
            lensSpecification = new RationalCLI[4];
            // Gives each of the four slots its own new instance, so indexes 0 through 3 can be
            // read right after construction.
            for (int i = 0; i < 4; i++)
            {
                RationalCLI rational = new RationalCLI();
                lensSpecification[i] = rational;
            }

            // Only rational-typed members are created here; string members such as ExifVersion,
            // LensModel and PatientName stay null until their setters run.
            exposureTime = new RationalCLI();
            fNumber = new RationalCLI();
            // ShutterSpeedValue alone uses SRationalCLI, so it cannot be assigned from or to the
            // RationalCLI members built on the neighbouring lines.
            shutterSpeedValue = new SRationalCLI();
            apertureValue = new RationalCLI();
            focalLength = new RationalCLI();
        }

        /// <summary>
        /// 画像上が水えの向きを表します。
        /// </summary>
        public UInt16 Orientation
        {
            // Returns the stored code as is; zero is both the field default and a value a caller
            // may store, so IsValidOrientation is what tells them apart.
            get { return orientation; }
            set { orientation = value; }
        }
        /// <summary>
        /// Like every IsValid property in this class, this is a plain stored flag that starts false
        /// and changes only through its own setter, never as a side effect of assigning
        /// Orientation.
        /// </summary>
        public bool IsValidOrientation
        {
            get { return isValidOrientation; }
            set { isValidOrientation = value; }
        }

        /// <summary>
        /// 露光時間を表します。
        /// </summary>
        public RationalCLI ExposureTime
        {
            get { return exposureTime; }
            set { exposureTime = value; }
        }
        /// <summary>
        /// Replacing ExposureTime leaves this flag as it was, so a caller that stores a new value
        /// must also set or clear the flag itself.
        /// </summary>
        public bool IsValidExposureTime
        {
            get { return isValidExposureTime; }
            set { isValidExposureTime = value; }
        }

        /// <summary>
        /// F 値を表します。
        /// </summary>
        public RationalCLI FNumber
        {
            get { return fNumber; }
            set { fNumber = value; }
        }
        public bool IsValidFNumber
        {
            get { return isValidFNumber; }
            set { isValidFNumber = value; }
        }

        /// <summary>
        /// 露出プログラムを表します。
        /// </summary>
        public UInt16 ExposureProgram
        {
            get { return exposureProgram; }
            set { exposureProgram = value; }
        }
        public bool IsValidExposureProgram
        {
            get { return isValidExposureProgram; }
            set { isValidExposureProgram = value; }
        }

        /// <summary>
        /// 被写体の感度を表します。
        /// </summary>
        public UInt16 PhotographicSensitivity
        {
            // Stored in a UInt16, so a reading above 65535 does not fit the field's type and has
            // to be reduced before it can be assigned.
            get { return photographicSensitivity; }
            set { photographicSensitivity = value; }
        }
        public bool IsValidPhotographicSensitivity
        {
            get { return isValidPhotographicSensitivity; }
            set { isValidPhotographicSensitivity = value; }
        }

        /// <summary>
        /// 画像の感度方式を表します。
        /// </summary>
        public UInt16 SensitivityType
        {
            get { return sensitivityType; }
            set { sensitivityType = value; }
        }
        public bool IsValidSensitivityType
        {
            get { return isValidSensitivityType; }
            set { isValidSensitivityType = value; }
        }

        /// <summary>
        /// バージョンを表します。
        /// </summary> 
        public string ExifVersion
        {
            // Returns the string exactly as stored, null until set; no format or length is checked
            // when it is set or read.
            get { return exifVersion; }
            set { exifVersion = value; }
        }
        public bool IsValidExifVersion
        {
            get { return isValidExifVersion; }
            set { isValidExifVersion = value; }
        }

        /// <summary>
        /// 生成した日付と時刻を表します。
        /// </summary>
        public string DateTimeOriginal
        {
            // Kept as text rather than parsed into a date, so readers get back exactly the string
            // the setter received.
            get { return dateTimeOriginal; }
            set { dateTimeOriginal = value; }
        }
        public bool IsValidDateTimeOriginal
        {
            get { return isValidDateTimeOriginal; }
            set { isValidDateTimeOriginal = value; }
        }

        /// <summary>
        ///シャッター速度を表します。
        /// </summary>
        public SRationalCLI ShutterSpeedValue
        {
            get { return shutterSpeedValue; }
            set { shutterSpeedValue = value; }
        }
        public bool IsValidShutterSpeedValue
        {
            get { return isValidShutterSpeedValue; }
            set { isValidShutterSpeedValue = value; }
        }

        /// <summary>
        /// レンズの F 値 （絞り値）を表します。
        /// </summary>
        public RationalCLI ApertureValue
        {
            // ApertureValue and FNumber have separate fields and separate flags; setting one
            // neither derives nor updates the other.
            get { return apertureValue; }
            set { apertureValue = value; }
        }
        public bool IsValidApertureValue
        {
            get { return isValidApertureValue; }
            set { isValidApertureValue = value; }
        }

        /// <summary>
        /// 測光方式を表します。
        /// </summary>
        public UInt16 MeteringMode
        {
            get { return meteringMode; }
            set { meteringMode = value; }
        }
        public bool IsValidMeteringMode
        {
            get { return isValidMeteringMode; }
            set { isValidMeteringMode = value; }
        }

        /// <summary>
        /// レンズの焦点距離を表します。
        /// </summary>
        public RationalCLI FocalLength
        {
            get { return focalLength; }
            set { focalLength = value; }
        }
        public bool IsValidFocalLength
        {
            get { return isValidFocalLength; }
            set { isValidFocalLength = value; }
        }

        /// <summary>
        /// 撮影時の露出モードを表します。
        /// </summary>
        public UInt16 ExposureMode
        {
            get { return exposureMode; }
            set { exposureMode = value; }
        }
        public bool IsValidExposureMode
        {
            get { return isValidExposureMode; }
            set { isValidExposureMode = value; }
        }

        /// <summary>
        /// 撮影時のホワイトバランスコードを表します。
        /// </summary>
        public UInt16 WhiteBalance
        {
            get { return whiteBalance; }
            set { whiteBalance = value; }
        }
        public bool IsValidWhiteBalance
        {
            get { return isValidWhiteBalance; }
            set { isValidWhiteBalance = value; }
        }

        /// <summary>
        /// シーンのタイプを表します。
        /// </summary>
        public UInt16 SceneCaptureType
        {
            get { return sceneCaptureType; }
            set { sceneCaptureType = value; }
        }
        public bool IsValidSceneCaptureType
        {
            get { return isValidSceneCaptureType; }
            set { isValidSceneCaptureType = value; }
        }

        /// <summary>
        /// カメラのオーナー名を表します。
        /// </summary>
        public string CameraOwnerName
        {
            get { return cameraOwnerName; }
            set { cameraOwnerName = value; }
        }
        public bool IsValidCameraOwnerName
        {
            get { return isValidCameraOwnerName; }
            set { isValidCameraOwnerName = value; }
        }

        /// <summary>
        /// ボディのシリアルナンバーを表します。
        /// </summary>
        public string BodySerialNumber
        {
            // Any text, including null, is stored as given; only IsValidBodySerialNumber separates
            // an absent serial number from a stored one.
            get { return bodySerialNumber; }
            set { bodySerialNumber = value; }
        }
        public bool IsValidBodySerialNumber
        {
            get { return isValidBodySerialNumber; }
            set { isValidBodySerialNumber = value; }
        }

        /// <summary>
        /// レンズの性能を表します。
        /// </summary>
        public RationalCLI[] LensSpecification
        {
            // Returns the array object itself rather than a copy, so writing an element through
            // this getter changes the data held by this instance.
            get { return lensSpecification; }
            // Stores the given array reference as is, with no length or null check, and the caller
            // keeps sharing the array it passed in.
            set { lensSpecification = value; }
        }
        public bool IsValidLensSpecification
        {
            get { return isValidLensSpecification; }
            set { isValidLensSpecification = value; }
        }

        /// <summary>
        /// レンズのモデルを表します。
        /// </summary>
        public string LensModel
        {
            get { return lensModel; }
            set { lensModel = value; }
        }
        public bool IsValidLensModel
        {
            get { return isValidLensModel; }
            set { isValidLensModel = value; }
        }

        /// <summary>
        /// レンズのシリアルナンバーで 
        /// </summary>
        public string LensSerialNumber
        {
            get { return lensSerialNumber; }
            set { lensSerialNumber = value; }
        }
        public bool IsValidLensSerialNumber
        {
            get { return isValidLensSerialNumber; }
            set { isValidLensSerialNumber = value; }
        }

        /// <summary>
        /// ボディの個体を表します。
        /// </summary>
        public UInt32 BodyId
        {
            // BodyId is the only UInt32 value here; the other integer codes are UInt16, apart from
            // TunagaruState, which is a signed int.
            get { return bodyId; }
            set { bodyId = value; }
        }
        public bool IsValidBodyId
        {
            get { return isValidBodyId; }
            set { isValidBodyId = value; }
        }

        /// <summary>
        /// ピント距離 (至近端) を表します。
        /// </summary>
        public UInt16 SubjectDistanceNear
        {
            // A UInt16 like the other codes, reading zero until it is set.
            get { return subjectDistanceNear; }
            set { subjectDistanceNear = value; }
        }
        public bool IsValidSubjectDistanceNear
        {
            get { return isValidSubjectDistanceNear; }
            set { isValidSubjectDistanceNear = value; }
        }

        /// <summary>
        /// 被写体名を表します。
        /// </summary>
        public string PatientName
        {
            // PatientName, PatientID, BodyPart, Shooter, ShooterID and ShooterDepartment follow
            // the same string-and-flag pattern as the EXIF strings above and are only stored and
            // returned here.
            get { return patientName; }
            set { patientName = value; }
        }
        public bool IsValidPatientName
        {
            get { return isValidPatientName; }
            set { isValidPatientName = value; }
        }

        /// <summary>
        /// 被写体IDを表します
        /// </summary>
        public string PatientID
        {
            get { return patientID; }
            set { patientID = value; }
        }
        public bool IsValidPatientID
        {
            get { return isValidPatientID; }
            set { isValidPatientID = value; }
        }

        /// <summary>
        /// 被写体の撮影部位を表します。
        /// </summary>
        public string BodyPart
        {
            get { return bodyPart; }
            set { bodyPart = value; }
        }
        public bool IsValidBodyPart
        {
            get { return isValidBodyPart; }
            set { isValidBodyPart = value; }
        }

        /// <summary>
        /// 撮影者名を表します。
        /// </summary>
        public string Shooter
        {
            get { return shooter; }
            set { shooter = value; }
        }
        public bool IsValidShooter
        {
            get { return isValidShooter; }
            set { isValidShooter = value; }
        }

        /// <summary>
        /// 連携機能を表します。
        /// </summary>
        public int TunagaruState
        {
            // Signed and 32 bits wide, unlike the UInt16 codes, so negative values are stored and
            // returned unchanged.
            get { return tunagaruState; }
            set { tunagaruState = value; }
        }
        public bool IsValidTunagaruState
        {
            get { return isValidTunagaruState; }
            set { isValidTunagaruState = value; }
        }

        /// <summary>
        /// 撮影者IDを表します。
        /// </summary>
        public string ShooterID
        {
            get { return shooterID; }
            set { shooterID = value; }
        }
        public bool IsValidShooterID
        {
            get { return isValidShooterID; }
            set { isValidShooterID = value; }
        }

        /// <summary>
        /// 撮影者の所属部署を表します。
        /// </summary>
        public string ShooterDepartment
        {
            get { return shooterDepartment; }
            set { shooterDepartment = value; }
        }
        public bool IsValidShooterDepartment
        {
            get { return isValidShooterDepartment; }
            set { isValidShooterDepartment = value; }
        }



        // EXIF 関連データ
        UInt16 orientation;
        /// <summary>
        /// Each flag is declared directly below the value it qualifies; adding a member means
        /// adding both fields and both properties so the pairing stays intact.
        /// </summary>
        Boolean isValidOrientation;

        RationalCLI exposureTime;
        Boolean isValidExposureTime;

        RationalCLI fNumber;
        Boolean isValidFNumber;

        UInt16 exposureProgram;
        Boolean isValidExposureProgram;

        UInt16 photographicSensitivity;
        Boolean isValidPhotographicSensitivity;

        UInt16 sensitivityType;
        Boolean isValidSensitivityType;

        String exifVersion;
        Boolean isValidExifVersion;

        String dateTimeOriginal;
        Boolean isValidDateTimeOriginal;

        SRationalCLI shutterSpeedValue;
        Boolean isValidShutterSpeedValue;

        RationalCLI apertureValue;
        Boolean isValidApertureValue;

        UInt16 meteringMode;
        Boolean isValidMeteringMode;

        RationalCLI focalLength;
        Boolean isValidFocalLength;

        UInt16 exposureMode;
        Boolean isValidExposureMode;

        UInt16 whiteBalance;
        Boolean isValidWhiteBalance;

        UInt16 sceneCaptureType;
        Boolean isValidSceneCaptureType;

        String cameraOwnerName;
        Boolean isValidCameraOwnerName;

        String bodySerialNumber;
        Boolean isValidBodySerialNumber;

        /// <summary>
        /// Replaced wholesale by the LensSpecification setter, after which the four-element array
        /// from the constructor is no longer referenced by this instance.
        /// </summary>
        RationalCLI[] lensSpecification;
        Boolean isValidLensSpecification;

        String lensModel;
        Boolean isValidLensModel;

        String lensSerialNumber;
        Boolean isValidLensSerialNumber;

        UInt32 bodyId;
        Boolean isValidBodyId;

        UInt16 subjectDistanceNear;
        Boolean isValidSubjectDistanceNear;

        String patientName;
        Boolean isValidPatientName;

        String patientID;
        Boolean isValidPatientID;

        String bodyPart;
        Boolean isValidBodyPart;

        String shooter;
        Boolean isValidShooter;

        /// <summary>
        /// Declared as Int32, the same type as the int TunagaruState property.
        /// </summary>
        Int32 tunagaruState;
        Boolean isValidTunagaruState;

        String shooterID;
        Boolean isValidShooterID;

        String shooterDepartment;
        /// <summary>
        /// Like every flag here it defaults to false, and no method in the class sets or clears the
        /// flags in bulk.
        /// </summary>
        Boolean isValidShooterDepartment;
    };
}
