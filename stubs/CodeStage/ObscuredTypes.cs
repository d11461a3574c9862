// Replacement for CodeStage Anti-Cheat's obscured types: each holds the plain value and converts
// to and from it implicitly.
namespace CodeStage.AntiCheat.ObscuredTypes
{
	public struct ObscuredString
	{
		readonly string value;

		ObscuredString(string value)
		{
			this.value = value;
		}

		public static implicit operator ObscuredString(string value)
		{
			return new ObscuredString(value);
		}

		public static implicit operator string(ObscuredString value)
		{
			return value.value;
		}

		public override string ToString()
		{
			return value;
		}
	}
}
