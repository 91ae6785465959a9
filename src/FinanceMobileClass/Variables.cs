namespace FinanceMobile
{
	/// <summary>
	/// Zmienne u¿ywane w klasach FinanceMobile
	/// </summary>
	public class Variables
	{

		#region Konstruktor klasy

		/// <summary>
		/// Holds no state; constructing it has no effect.
		/// </summary>
		public Variables()
		{
			//* This constructor has no parameters

		}

		#endregion
	}
}
