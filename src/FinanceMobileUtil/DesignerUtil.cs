using System;
using System.Reflection;

namespace FinanceMobileUtil
{
	/// <summary>
	/// Summary description for DesignerUtils.
	/// </summary>
	public class DesignerUtil
	{
		// Sprawdzenie czy nazwa zestawu Assembly konczy sie tokenem klucza publicznego (PublicKeyToken) bibliotek
		public static Boolean IsDesignTime()
		{
		   // int lives in the core library, so this name shows which runtime is loaded.
		   Assembly theAssembly = typeof(int).Assembly;

		   if (theAssembly != null)
				if (theAssembly.FullName.ToUpper().EndsWith("B77A5C561934E089"))
					return true;

			return false;
		}

		// Sprawdzenie czy nazwa zestawu Assembly konczy sie tokenem klucza publicznego (PublicKeyToken) bibliotek
		public static Boolean IsRunTime()
		{
			Assembly theAssembly = typeof(int).Assembly;

			if (theAssembly != null)
				if (theAssembly.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
					return true;

			return false;
		}
	}
}
