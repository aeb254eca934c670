namespace Selnevel.CameraModule.Utility
{
	/// <summary>
	/// Signed counterpart of RationalCLI: both parts are int, so either can be negative, and
	/// neither is validated.
	/// </summary>
	public class SRationalCLI
	{
		public int Numerator
		{
			get
			{
				return numerator;
			}
			set
			{
				this.numerator = value;
			}
		}
		public int Denominator
		{
			get
			{
				return denominator;
			}
			set
			{
				this.denominator = value;
			}
		}
		private int numerator;
		private int denominator;
	}
}
