/*
 * Maps rows of CDN.TwrGrupyView to plain objects for LINQ to SQL reads. No column is marked as a
 * primary key and the class raises no change events. A DataContext therefore treats it as
 * read-only: queries fill it, but inserts, updates and deletes through a Table of it are refused.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace OptimaProvider
{
	[Table(Name="CDN.TwrGrupyView")]
	public class TwrGrupyView
	{
		private System.Nullable<int> _TwGId;
		
		private string _Sciezka;
		
		private string _Kod;
		
		private string _Nazwa;
		
		private int _Poziom;
		
		private int _GIDNumer;
		
		private int _GrONumer;
		
		public TwrGrupyView()
		{
		}
		
		[Column(Storage="_TwGId", DbType="Int")]
		public System.Nullable<int> TwGId
		{
			get
			{
				return this._TwGId;
			}
			set
			{
				// The equality check only skips a redundant write; with no events to raise, the
				// setter has no other effect.
				if ((this._TwGId != value))
				{
					this._TwGId = value;
				}
			}
		}
		
		[Column(Storage="_Sciezka", DbType="VarChar(6000)")]
		public string Sciezka
		{
			get
			{
				return this._Sciezka;
			}
			set
			{
				if ((this._Sciezka != value))
				{
					this._Sciezka = value;
				}
			}
		}
		
		[Column(Storage="_Kod", DbType="VarChar(40)")]
		public string Kod
		{
			get
			{
				return this._Kod;
			}
			set
			{
				if ((this._Kod != value))
				{
					this._Kod = value;
				}
			}
		}
		
		[Column(Storage="_Nazwa", DbType="VarChar(255)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}
		
		/// <summary>
		/// Declared NOT NULL with a non-nullable int, so a database null in this column makes
		/// materialisation throw rather than yield 0.
		/// </summary>
		[Column(Storage="_Poziom", DbType="Int NOT NULL")]
		public int Poziom
		{
			get
			{
				return this._Poziom;
			}
			set
			{
				if ((this._Poziom != value))
				{
					this._Poziom = value;
				}
			}
		}
		
		[Column(Storage="_GIDNumer", DbType="Int NOT NULL")]
		public int GIDNumer
		{
			get
			{
				return this._GIDNumer;
			}
			set
			{
				if ((this._GIDNumer != value))
				{
					this._GIDNumer = value;
				}
			}
		}
		
		[Column(Storage="_GrONumer", DbType="Int NOT NULL")]
		public int GrONumer
		{
			get
			{
				return this._GrONumer;
			}
			set
			{
				if ((this._GrONumer != value))
				{
					this._GrONumer = value;
				}
			}
		}
	}
}
