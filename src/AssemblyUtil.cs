namespace Selvatec
{
	using System;
	using System.Reflection;

	public class AssemblyUtil
	{
		// AssemblyUtil returns the following values
		//  1 - Agreed upon assembly version
		//  0 - Required assembly is found but version is not the same
		// -1 - Required assembly is not found in referenced assemblies list
		public AssemblyUtil()
		{
		}

		public int CheckReferencedAssemblyVersion(string in_args)
		{
			char[] delimiter = { '|' };
			// Limit 3 keeps any further '|' inside the reference name; fewer than three fields
			// makes args[1] or args[2] throw.
			string[] args = in_args.Split(delimiter, 3);

			var assyToCheck = args[0];
			var assyPath = args[1];
			var refAssy = args[2];

			var refAssyVer = GetRefAssemblyVersionFrom(assyToCheck, refAssy);

			if (refAssyVer == null)
				return -1;

			var assyVer = GetAssemblyVersion(assyPath);

			if (refAssyVer.Equals(assyVer))
				return 1;

			return 0; 
		}


		static Version GetAssemblyVersion(string in_path)
		{
			return Assembly.LoadFrom(in_path).GetName().Version;
		}

		static Version GetRefAssemblyVersionFrom(string in_path, string in_refAssy)
		{
			var assembly = Assembly.LoadFrom(in_path);
			AssemblyName[] references = assembly.GetReferencedAssemblies();
			
			foreach (AssemblyName assyName in references)
				if (in_refAssy == assyName.Name)
					return assyName.Version;

			return null;
		}
	}
}
