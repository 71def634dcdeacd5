namespace ThirdPartyUseServices
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	#pragma warning disable 1591

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AdressDetailes")]
	public class AdressDetaile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private string _sub_building;
		
		private string _building_number;
		
		private string _building_name;
		
		private string _organisation_name;
		
		private System.Nullable<bool> _is_small_organisation;
		
		private System.Nullable<bool> _is_large_organisation;
		
		private System.Nullable<bool> _is_residential;
		
		private string _PostCodeValue;
		
		private System.Nullable<bool> _Barred;
		
		private System.Nullable<System.DateTime> _BarredDate;
		
		private System.Nullable<float> _DistanceTostore;
		
		private string _SectionName;
		
		private System.Nullable<float> _TotalDrvTime;
		
		private string _StoreID;
		
		private EntitySet<People> _Peoples;
		
		private EntityRef<PostCodeHeader> _PostCodeHeader;
		
		private EntityRef<StoreDetail> _StoreDetail;
		
		public AdressDetaile()
		{
			this._Peoples = new EntitySet<People>(new Action<People>(this.attach_Peoples), new Action<People>(this.detach_Peoples));
			this._PostCodeHeader = default(EntityRef<PostCodeHeader>);
			this._StoreDetail = default(EntityRef<StoreDetail>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="BigInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sub_building", DbType="NVarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string sub_building
		{
			get
			{
				return this._sub_building;
			}
			set
			{
				if ((this._sub_building != value))
				{
					this.SendPropertyChanging();
					this._sub_building = value;
					this.SendPropertyChanged("sub_building");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_building_number", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string building_number
		{
			get
			{
				return this._building_number;
			}
			set
			{
				if ((this._building_number != value))
				{
					this.SendPropertyChanging();
					this._building_number = value;
					this.SendPropertyChanged("building_number");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_building_name", DbType="NVarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string building_name
		{
			get
			{
				return this._building_name;
			}
			set
			{
				if ((this._building_name != value))
				{
					this.SendPropertyChanging();
					this._building_name = value;
					this.SendPropertyChanged("building_name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_organisation_name", DbType="NVarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string organisation_name
		{
			get
			{
				return this._organisation_name;
			}
			set
			{
				if ((this._organisation_name != value))
				{
					this.SendPropertyChanging();
					this._organisation_name = value;
					this.SendPropertyChanged("organisation_name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_small_organisation", DbType="Bit")]
		public System.Nullable<bool> is_small_organisation
		{
			get
			{
				return this._is_small_organisation;
			}
			set
			{
				if ((this._is_small_organisation != value))
				{
					this.SendPropertyChanging();
					this._is_small_organisation = value;
					this.SendPropertyChanged("is_small_organisation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_large_organisation", DbType="Bit")]
		public System.Nullable<bool> is_large_organisation
		{
			get
			{
				return this._is_large_organisation;
			}
			set
			{
				if ((this._is_large_organisation != value))
				{
					this.SendPropertyChanging();
					this._is_large_organisation = value;
					this.SendPropertyChanged("is_large_organisation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_residential", DbType="Bit")]
		public System.Nullable<bool> is_residential
		{
			get
			{
				return this._is_residential;
			}
			set
			{
				if ((this._is_residential != value))
				{
					this.SendPropertyChanging();
					this._is_residential = value;
					this.SendPropertyChanged("is_residential");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCodeValue", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PostCodeValue
		{
			get
			{
				return this._PostCodeValue;
			}
			set
			{
				if ((this._PostCodeValue != value))
				{
					if (this._PostCodeHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PostCodeValue = value;
					this.SendPropertyChanged("PostCodeValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barred", DbType="Bit")]
		public System.Nullable<bool> Barred
		{
			get
			{
				return this._Barred;
			}
			set
			{
				if ((this._Barred != value))
				{
					this.SendPropertyChanging();
					this._Barred = value;
					this.SendPropertyChanged("Barred");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarredDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BarredDate
		{
			get
			{
				return this._BarredDate;
			}
			set
			{
				if ((this._BarredDate != value))
				{
					this.SendPropertyChanging();
					this._BarredDate = value;
					this.SendPropertyChanged("BarredDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceTostore", DbType="Real")]
		public System.Nullable<float> DistanceTostore
		{
			get
			{
				return this._DistanceTostore;
			}
			set
			{
				if ((this._DistanceTostore != value))
				{
					this.SendPropertyChanging();
					this._DistanceTostore = value;
					this.SendPropertyChanged("DistanceTostore");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionName", DbType="NVarChar(50)")]
		public string SectionName
		{
			get
			{
				return this._SectionName;
			}
			set
			{
				if ((this._SectionName != value))
				{
					this.SendPropertyChanging();
					this._SectionName = value;
					this.SendPropertyChanged("SectionName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDrvTime", DbType="Real")]
		public System.Nullable<float> TotalDrvTime
		{
			get
			{
				return this._TotalDrvTime;
			}
			set
			{
				if ((this._TotalDrvTime != value))
				{
					this.SendPropertyChanging();
					this._TotalDrvTime = value;
					this.SendPropertyChanged("TotalDrvTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreID", DbType="NVarChar(30)")]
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
					if (this._StoreDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StoreID = value;
					this.SendPropertyChanged("StoreID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AdressDetaile_People", Storage="_Peoples", ThisKey="ID", OtherKey="AddressID")]
		public EntitySet<People> Peoples
		{
			get
			{
				return this._Peoples;
			}
			set
			{
				this._Peoples.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PostCodeHeader_AdressDetaile", Storage="_PostCodeHeader", ThisKey="PostCodeValue", OtherKey="postcode", IsForeignKey=true)]
		public PostCodeHeader PostCodeHeader
		{
			get
			{
				return this._PostCodeHeader.Entity;
			}
			set
			{
				PostCodeHeader previousValue = this._PostCodeHeader.Entity;
				if (((previousValue != value) 
							|| (this._PostCodeHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PostCodeHeader.Entity = null;
						previousValue.AdressDetailes.Remove(this);
					}
					this._PostCodeHeader.Entity = value;
					if ((value != null))
					{
						value.AdressDetailes.Add(this);
						this._PostCodeValue = value.postcode;
					}
					else
					{
						this._PostCodeValue = default(string);
					}
					this.SendPropertyChanged("PostCodeHeader");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StoreDetail_AdressDetaile", Storage="_StoreDetail", ThisKey="StoreID", OtherKey="StoreID", IsForeignKey=true)]
		public StoreDetail StoreDetail
		{
			get
			{
				return this._StoreDetail.Entity;
			}
			set
			{
				StoreDetail previousValue = this._StoreDetail.Entity;
				if (((previousValue != value) 
							|| (this._StoreDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StoreDetail.Entity = null;
						previousValue.AdressDetailes.Remove(this);
					}
					this._StoreDetail.Entity = value;
					if ((value != null))
					{
						value.AdressDetailes.Add(this);
						this._StoreID = value.StoreID;
					}
					else
					{
						this._StoreID = default(string);
					}
					this.SendPropertyChanged("StoreDetail");
				}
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
		
		private void attach_Peoples(People entity)
		{
			this.SendPropertyChanging();
			entity.AdressDetaile = this;
		}
		
		private void detach_Peoples(People entity)
		{
			this.SendPropertyChanging();
			entity.AdressDetaile = null;
		}
	}
}
#pragma warning restore 1591
