/*
 * Passes the first command-line argument to CheckReferencedAssemblyVersion and prints its result.
 */
namespace Selvatec
{
	using System;

	public class Example
	{
		// Usage: Example "assemblyToCheck|requiredAssemblyPath|referenceName"
		public static void Main(string[] in_args)
		{
			// With no arguments, reading in_args[0] throws IndexOutOfRangeException.
			Console.WriteLine(new AssemblyUtil().CheckReferencedAssemblyVersion(in_args[0]));
		}
	}
}
