/*
 * Bundles three public integers into one plain value.
 */
namespace PCconfig_MD748
{
	/// <summary>
	/// Being a struct, assignment copies all three fields.
	/// </summary>
	public struct AnaloogValues
	{
		public int Value;

		public int Status;

		public int LFL;
	}
}
