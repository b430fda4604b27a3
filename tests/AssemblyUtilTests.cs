namespace Selvatec
{
	using Xunit;

	public class AssemblyUtilTests
	{
		// This test assembly references AssemblyUtil at the version AssemblyUtil.dll has,
		// and System.Runtime at another; it references no "Missing".
		[Theory]
		[InlineData("AssemblyUtil", 1)]
		[InlineData("System.Runtime", 0)]
		[InlineData("Missing", -1)]
		public void ComparesReferencedVersionWithFile(string in_refAssy, int in_expected)
		{
			var args = typeof(AssemblyUtilTests).Assembly.Location + "|" + typeof(AssemblyUtil).Assembly.Location + "|" + in_refAssy;

			Assert.Equal(in_expected, new AssemblyUtil().CheckReferencedAssemblyVersion(args));
		}
	}
}
