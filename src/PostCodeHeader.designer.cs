namespace ThirdPartyUseServices
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	#pragma warning disable 1591

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PostCodeHeader")]
	public class PostCodeHeader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private string _postcode;
		
		private string _post_town;
		
		private string _county;
		
		private string _postcode_outcode;
		
		private string _postcode_incode;
		
		private string _grid_east_m;
		
		private string _grid_north_m;
		
		private string _wgs84_longitude;
		
		private string _wgs84_latitude;
		
		private string _thoroughfare;
		
		private string _dependent_thoroughfare;
		
		private string _StoreID;
		
		private string _Country;
		
		private string _City;
		
		private EntitySet<AdressDetaile> _AdressDetailes;
		
		public PostCodeHeader()
		{
			this._AdressDetailes = new EntitySet<AdressDetaile>(new Action<AdressDetaile>(this.attach_AdressDetailes), new Action<AdressDetaile>(this.detach_AdressDetailes));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postcode", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string postcode
		{
			get
			{
				return this._postcode;
			}
			set
			{
				if ((this._postcode != value))
				{
					this.SendPropertyChanging();
					this._postcode = value;
					this.SendPropertyChanged("postcode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_post_town", DbType="NVarChar(100)")]
		public string post_town
		{
			get
			{
				return this._post_town;
			}
			set
			{
				if ((this._post_town != value))
				{
					this.SendPropertyChanging();
					this._post_town = value;
					this.SendPropertyChanged("post_town");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_county", DbType="NVarChar(100)")]
		public string county
		{
			get
			{
				return this._county;
			}
			set
			{
				if ((this._county != value))
				{
					this.SendPropertyChanging();
					this._county = value;
					this.SendPropertyChanged("county");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postcode_outcode", DbType="NVarChar(10)")]
		public string postcode_outcode
		{
			get
			{
				return this._postcode_outcode;
			}
			set
			{
				if ((this._postcode_outcode != value))
				{
					this.SendPropertyChanging();
					this._postcode_outcode = value;
					this.SendPropertyChanged("postcode_outcode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postcode_incode", DbType="NVarChar(10)")]
		public string postcode_incode
		{
			get
			{
				return this._postcode_incode;
			}
			set
			{
				if ((this._postcode_incode != value))
				{
					this.SendPropertyChanging();
					this._postcode_incode = value;
					this.SendPropertyChanged("postcode_incode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grid_east_m", DbType="NVarChar(10)")]
		public string grid_east_m
		{
			get
			{
				return this._grid_east_m;
			}
			set
			{
				if ((this._grid_east_m != value))
				{
					this.SendPropertyChanging();
					this._grid_east_m = value;
					this.SendPropertyChanged("grid_east_m");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grid_north_m", DbType="NVarChar(10)")]
		public string grid_north_m
		{
			get
			{
				return this._grid_north_m;
			}
			set
			{
				if ((this._grid_north_m != value))
				{
					this.SendPropertyChanging();
					this._grid_north_m = value;
					this.SendPropertyChanged("grid_north_m");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wgs84_longitude", DbType="NVarChar(25)")]
		public string wgs84_longitude
		{
			get
			{
				return this._wgs84_longitude;
			}
			set
			{
				if ((this._wgs84_longitude != value))
				{
					this.SendPropertyChanging();
					this._wgs84_longitude = value;
					this.SendPropertyChanged("wgs84_longitude");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wgs84_latitude", DbType="NVarChar(25)")]
		public string wgs84_latitude
		{
			get
			{
				return this._wgs84_latitude;
			}
			set
			{
				if ((this._wgs84_latitude != value))
				{
					this.SendPropertyChanging();
					this._wgs84_latitude = value;
					this.SendPropertyChanged("wgs84_latitude");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thoroughfare", DbType="NVarChar(100)")]
		public string thoroughfare
		{
			get
			{
				return this._thoroughfare;
			}
			set
			{
				if ((this._thoroughfare != value))
				{
					this.SendPropertyChanging();
					this._thoroughfare = value;
					this.SendPropertyChanged("thoroughfare");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dependent_thoroughfare", DbType="NVarChar(100)")]
		public string dependent_thoroughfare
		{
			get
			{
				return this._dependent_thoroughfare;
			}
			set
			{
				if ((this._dependent_thoroughfare != value))
				{
					this.SendPropertyChanging();
					this._dependent_thoroughfare = value;
					this.SendPropertyChanged("dependent_thoroughfare");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreID", DbType="NVarChar(50)")]
		public string StoreID
		{
			get
			{
				return this._StoreID;
			}
			set
			{
				if ((this._StoreID != value))
				{
					this.SendPropertyChanging();
					this._StoreID = value;
					this.SendPropertyChanged("StoreID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="NVarChar(50)")]
		public string Country
		{
			get
			{
				return this._Country;
			}
			set
			{
				if ((this._Country != value))
				{
					this.SendPropertyChanging();
					this._Country = value;
					this.SendPropertyChanged("Country");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(50)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PostCodeHeader_AdressDetaile", Storage="_AdressDetailes", ThisKey="postcode", OtherKey="PostCodeValue")]
		public EntitySet<AdressDetaile> AdressDetailes
		{
			get
			{
				return this._AdressDetailes;
			}
			set
			{
				this._AdressDetailes.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_AdressDetailes(AdressDetaile entity)
		{
			this.SendPropertyChanging();
			entity.PostCodeHeader = this;
		}
		
		private void detach_AdressDetailes(AdressDetaile entity)
		{
			this.SendPropertyChanging();
			entity.PostCodeHeader = null;
		}
	}
}
#pragma warning restore 1591
