/*
 * Maps rows of a LINQ to SQL table named after the class, exposing its Klasa and Symbol columns.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace OptimaProvider
{
	[Table]
	public class DefinicjeDokumentow
	{
		private int klasa;
		/// <summary>
		/// Storage makes LINQ to SQL load the private field directly, bypassing this setter.
		/// </summary>
		[Column(Storage = "klasa")]
		public int Klasa
		{
			get
			{
				return this.klasa;
			}
			set
			{
				this.klasa = value;
			}
		}
		private string symbol;
		[Column(Storage = "symbol")]
		public string Symbol
		{
			get
			{
				return this.symbol;
			}
			set
			{
				this.symbol = value;
			}
		}
	}
}
