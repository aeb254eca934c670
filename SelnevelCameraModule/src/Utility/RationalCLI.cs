/*
 * Holds an unsigned numerator and denominator through plain properties; a zero denominator is
 * accepted and nothing is reduced.
 */
namespace Selnevel.CameraModule.Utility
{
	public class RationalCLI
	{
		public uint Numerator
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
		public uint Denominator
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
		private uint numerator;
		private uint denominator;
	}
}
