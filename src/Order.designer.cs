#pragma warning disable 1591

namespace ThirdPartyUseServices
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Orders")]
	public partial class Order : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private int _OrderID;
		
		private string _StoreID;
		
		private int _OpeningID;
		
		private System.Nullable<long> _PeopleID;
		
		private System.DateTime _OrderDate;
		
		private string _Status;
		
		private string _OrderXml;
		
		private string _OrderType;
		
		private string _OrderFrom;
		
		private string _AgentTaken_ID;
		
		private string _AgentPrep_ID;
		
		private string _AgentDLV_ID;
		
		private string _AgentDevice_ID;
		
		private System.Nullable<System.DateTime> _TDispachOrd;
		
		private System.Nullable<System.DateTime> _TeDlryOrd;
		
		private System.Nullable<System.DateTime> _TsDlryOrd;
		
		private System.Nullable<System.DateTime> _TimedOrd;
		
		private System.Nullable<System.DateTime> _TePrepOrd;
		
		private System.Nullable<System.DateTime> _TsPrepOrd;
		
		private System.Nullable<System.DateTime> _TsGetOrd;
		
		private System.Nullable<System.DateTime> _TeGetOrd;
		
		private decimal _Total;
		
		private int _NumOfItem;
		
		private System.Nullable<int> _NumberOfLine;
		
		private bool _IsOpen;
		
		private System.Xml.Linq.XElement _OrderDetailsXml;
		
		private string _SectionName;
		
		private System.Nullable<int> _TableID;
		
		private System.Nullable<decimal> _TotalStteled;
		
		private System.Nullable<int> _SectionID;
		
		private System.Nullable<decimal> _TotalCancled;
		
		private System.Nullable<decimal> _TotalVat;
		
		private System.Nullable<decimal> _TNoVat;
		
		private System.Nullable<decimal> _TDiscount;
		
		private EntityRef<People> _People;
		
		private EntityRef<StoreDetail> _StoreDetail;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(long value);
    partial void OnIDChanged();
    partial void OnOrderIDChanging(int value);
    partial void OnOrderIDChanged();
    partial void OnStoreIDChanging(string value);
    partial void OnStoreIDChanged();
    partial void OnOpeningIDChanging(int value);
    partial void OnOpeningIDChanged();
    partial void OnPeopleIDChanging(System.Nullable<long> value);
    partial void OnPeopleIDChanged();
    partial void OnOrderDateChanging(System.DateTime value);
    partial void OnOrderDateChanged();
    partial void OnStatusChanging(string value);
    partial void OnStatusChanged();
    partial void OnOrderXmlChanging(string value);
    partial void OnOrderXmlChanged();
    partial void OnOrderTypeChanging(string value);
    partial void OnOrderTypeChanged();
    partial void OnOrderFromChanging(string value);
    partial void OnOrderFromChanged();
    partial void OnAgentTaken_IDChanging(string value);
    partial void OnAgentTaken_IDChanged();
    partial void OnAgentPrep_IDChanging(string value);
    partial void OnAgentPrep_IDChanged();
    partial void OnAgentDLV_IDChanging(string value);
    partial void OnAgentDLV_IDChanged();
    partial void OnAgentDevice_IDChanging(string value);
    partial void OnAgentDevice_IDChanged();
    partial void OnTDispachOrdChanging(System.Nullable<System.DateTime> value);
    partial void OnTDispachOrdChanged();
    partial void OnTeDlryOrdChanging(System.Nullable<System.DateTime> value);
    partial void OnTeDlryOrdChanged();
    partial void OnTsDlryOrdChanging(System.Nullable<System.DateTime> value);
    partial void OnTsDlryOrdChanged();
    partial void OnTimedOrdChanging(System.Nullable<System.DateTime> value);
    partial void OnTimedOrdChanged();
    partial void OnTePrepOrdChanging(System.Nullable<System.DateTime> value);
    partial void OnTePrepOrdChanged();
    partial void OnTsPrepOrdChanging(System.Nullable<System.DateTime> value);
    partial void OnTsPrepOrdChanged();
    partial void OnTsGetOrdChanging(System.Nullable<System.DateTime> value);
    partial void OnTsGetOrdChanged();
    partial void OnTeGetOrdChanging(System.Nullable<System.DateTime> value);
    partial void OnTeGetOrdChanged();
    partial void OnTotalChanging(decimal value);
    partial void OnTotalChanged();
    partial void OnNumOfItemChanging(int value);
    partial void OnNumOfItemChanged();
    partial void OnNumberOfLineChanging(System.Nullable<int> value);
    partial void OnNumberOfLineChanged();
    partial void OnIsOpenChanging(bool value);
    partial void OnIsOpenChanged();
    partial void OnOrderDetailsXmlChanging(System.Xml.Linq.XElement value);
    partial void OnOrderDetailsXmlChanged();
    partial void OnSectionNameChanging(string value);
    partial void OnSectionNameChanged();
    partial void OnTableIDChanging(System.Nullable<int> value);
    partial void OnTableIDChanged();
    partial void OnTotalStteledChanging(System.Nullable<decimal> value);
    partial void OnTotalStteledChanged();
    partial void OnSectionIDChanging(System.Nullable<int> value);
    partial void OnSectionIDChanged();
    partial void OnTotalCancledChanging(System.Nullable<decimal> value);
    partial void OnTotalCancledChanged();
    partial void OnTotalVatChanging(System.Nullable<decimal> value);
    partial void OnTotalVatChanged();
    partial void OnTNoVatChanging(System.Nullable<decimal> value);
    partial void OnTNoVatChanged();
    partial void OnTDiscountChanging(System.Nullable<decimal> value);
    partial void OnTDiscountChanged();
    #endregion

		public Order()
		{
			this._People = default(EntityRef<People>);
			this._StoreDetail = default(EntityRef<StoreDetail>);
			OnCreated();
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				if ((this._OrderID != value))
				{
					this.OnOrderIDChanging(value);
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
					this.OnOrderIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreID", DbType="NVarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.OnStoreIDChanging(value);
					this.SendPropertyChanging();
					this._StoreID = value;
					this.SendPropertyChanged("StoreID");
					this.OnStoreIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpeningID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int OpeningID
		{
			get
			{
				return this._OpeningID;
			}
			set
			{
				if ((this._OpeningID != value))
				{
					this.OnOpeningIDChanging(value);
					this.SendPropertyChanging();
					this._OpeningID = value;
					this.SendPropertyChanged("OpeningID");
					this.OnOpeningIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeopleID", DbType="BigInt")]
		public System.Nullable<long> PeopleID
		{
			get
			{
				return this._PeopleID;
			}
			set
			{
				if ((this._PeopleID != value))
				{
					if (this._People.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPeopleIDChanging(value);
					this.SendPropertyChanging();
					this._PeopleID = value;
					this.SendPropertyChanged("PeopleID");
					this.OnPeopleIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDate", DbType="DateTime NOT NULL")]
		public System.DateTime OrderDate
		{
			get
			{
				return this._OrderDate;
			}
			set
			{
				if ((this._OrderDate != value))
				{
					this.OnOrderDateChanging(value);
					this.SendPropertyChanging();
					this._OrderDate = value;
					this.SendPropertyChanged("OrderDate");
					this.OnOrderDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderXml", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string OrderXml
		{
			get
			{
				return this._OrderXml;
			}
			set
			{
				if ((this._OrderXml != value))
				{
					this.OnOrderXmlChanging(value);
					this.SendPropertyChanging();
					this._OrderXml = value;
					this.SendPropertyChanged("OrderXml");
					this.OnOrderXmlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderType", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string OrderType
		{
			get
			{
				return this._OrderType;
			}
			set
			{
				if ((this._OrderType != value))
				{
					this.OnOrderTypeChanging(value);
					this.SendPropertyChanging();
					this._OrderType = value;
					this.SendPropertyChanged("OrderType");
					this.OnOrderTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderFrom", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string OrderFrom
		{
			get
			{
				return this._OrderFrom;
			}
			set
			{
				if ((this._OrderFrom != value))
				{
					this.OnOrderFromChanging(value);
					this.SendPropertyChanging();
					this._OrderFrom = value;
					this.SendPropertyChanged("OrderFrom");
					this.OnOrderFromChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentTaken_ID", DbType="NChar(50)")]
		public string AgentTaken_ID
		{
			get
			{
				return this._AgentTaken_ID;
			}
			set
			{
				if ((this._AgentTaken_ID != value))
				{
					this.OnAgentTaken_IDChanging(value);
					this.SendPropertyChanging();
					this._AgentTaken_ID = value;
					this.SendPropertyChanged("AgentTaken_ID");
					this.OnAgentTaken_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentPrep_ID", DbType="NChar(50)")]
		public string AgentPrep_ID
		{
			get
			{
				return this._AgentPrep_ID;
			}
			set
			{
				if ((this._AgentPrep_ID != value))
				{
					this.OnAgentPrep_IDChanging(value);
					this.SendPropertyChanging();
					this._AgentPrep_ID = value;
					this.SendPropertyChanged("AgentPrep_ID");
					this.OnAgentPrep_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentDLV_ID", DbType="NChar(50)")]
		public string AgentDLV_ID
		{
			get
			{
				return this._AgentDLV_ID;
			}
			set
			{
				if ((this._AgentDLV_ID != value))
				{
					this.OnAgentDLV_IDChanging(value);
					this.SendPropertyChanging();
					this._AgentDLV_ID = value;
					this.SendPropertyChanged("AgentDLV_ID");
					this.OnAgentDLV_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentDevice_ID", DbType="NChar(50)")]
		public string AgentDevice_ID
		{
			get
			{
				return this._AgentDevice_ID;
			}
			set
			{
				if ((this._AgentDevice_ID != value))
				{
					this.OnAgentDevice_IDChanging(value);
					this.SendPropertyChanging();
					this._AgentDevice_ID = value;
					this.SendPropertyChanged("AgentDevice_ID");
					this.OnAgentDevice_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TDispachOrd", DbType="DateTime")]
		public System.Nullable<System.DateTime> TDispachOrd
		{
			get
			{
				return this._TDispachOrd;
			}
			set
			{
				if ((this._TDispachOrd != value))
				{
					this.OnTDispachOrdChanging(value);
					this.SendPropertyChanging();
					this._TDispachOrd = value;
					this.SendPropertyChanged("TDispachOrd");
					this.OnTDispachOrdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeDlryOrd", DbType="DateTime")]
		public System.Nullable<System.DateTime> TeDlryOrd
		{
			get
			{
				return this._TeDlryOrd;
			}
			set
			{
				if ((this._TeDlryOrd != value))
				{
					this.OnTeDlryOrdChanging(value);
					this.SendPropertyChanging();
					this._TeDlryOrd = value;
					this.SendPropertyChanged("TeDlryOrd");
					this.OnTeDlryOrdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsDlryOrd", DbType="DateTime")]
		public System.Nullable<System.DateTime> TsDlryOrd
		{
			get
			{
				return this._TsDlryOrd;
			}
			set
			{
				if ((this._TsDlryOrd != value))
				{
					this.OnTsDlryOrdChanging(value);
					this.SendPropertyChanging();
					this._TsDlryOrd = value;
					this.SendPropertyChanged("TsDlryOrd");
					this.OnTsDlryOrdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimedOrd", DbType="DateTime")]
		public System.Nullable<System.DateTime> TimedOrd
		{
			get
			{
				return this._TimedOrd;
			}
			set
			{
				if ((this._TimedOrd != value))
				{
					this.OnTimedOrdChanging(value);
					this.SendPropertyChanging();
					this._TimedOrd = value;
					this.SendPropertyChanged("TimedOrd");
					this.OnTimedOrdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TePrepOrd", DbType="DateTime")]
		public System.Nullable<System.DateTime> TePrepOrd
		{
			get
			{
				return this._TePrepOrd;
			}
			set
			{
				if ((this._TePrepOrd != value))
				{
					this.OnTePrepOrdChanging(value);
					this.SendPropertyChanging();
					this._TePrepOrd = value;
					this.SendPropertyChanged("TePrepOrd");
					this.OnTePrepOrdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsPrepOrd", DbType="DateTime")]
		public System.Nullable<System.DateTime> TsPrepOrd
		{
			get
			{
				return this._TsPrepOrd;
			}
			set
			{
				if ((this._TsPrepOrd != value))
				{
					this.OnTsPrepOrdChanging(value);
					this.SendPropertyChanging();
					this._TsPrepOrd = value;
					this.SendPropertyChanged("TsPrepOrd");
					this.OnTsPrepOrdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsGetOrd", DbType="DateTime")]
		public System.Nullable<System.DateTime> TsGetOrd
		{
			get
			{
				return this._TsGetOrd;
			}
			set
			{
				if ((this._TsGetOrd != value))
				{
					this.OnTsGetOrdChanging(value);
					this.SendPropertyChanging();
					this._TsGetOrd = value;
					this.SendPropertyChanged("TsGetOrd");
					this.OnTsGetOrdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeGetOrd", DbType="DateTime")]
		public System.Nullable<System.DateTime> TeGetOrd
		{
			get
			{
				return this._TeGetOrd;
			}
			set
			{
				if ((this._TeGetOrd != value))
				{
					this.OnTeGetOrdChanging(value);
					this.SendPropertyChanging();
					this._TeGetOrd = value;
					this.SendPropertyChanged("TeGetOrd");
					this.OnTeGetOrdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(18,2) NOT NULL")]
		public decimal Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this.OnTotalChanging(value);
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
					this.OnTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumOfItem", DbType="Int NOT NULL")]
		public int NumOfItem
		{
			get
			{
				return this._NumOfItem;
			}
			set
			{
				if ((this._NumOfItem != value))
				{
					this.OnNumOfItemChanging(value);
					this.SendPropertyChanging();
					this._NumOfItem = value;
					this.SendPropertyChanged("NumOfItem");
					this.OnNumOfItemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfLine", DbType="Int")]
		public System.Nullable<int> NumberOfLine
		{
			get
			{
				return this._NumberOfLine;
			}
			set
			{
				if ((this._NumberOfLine != value))
				{
					this.OnNumberOfLineChanging(value);
					this.SendPropertyChanging();
					this._NumberOfLine = value;
					this.SendPropertyChanged("NumberOfLine");
					this.OnNumberOfLineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOpen", DbType="Bit NOT NULL")]
		public bool IsOpen
		{
			get
			{
				return this._IsOpen;
			}
			set
			{
				if ((this._IsOpen != value))
				{
					this.OnIsOpenChanging(value);
					this.SendPropertyChanging();
					this._IsOpen = value;
					this.SendPropertyChanged("IsOpen");
					this.OnIsOpenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDetailsXml", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement OrderDetailsXml
		{
			get
			{
				return this._OrderDetailsXml;
			}
			set
			{
				if ((this._OrderDetailsXml != value))
				{
					this.OnOrderDetailsXmlChanging(value);
					this.SendPropertyChanging();
					this._OrderDetailsXml = value;
					this.SendPropertyChanged("OrderDetailsXml");
					this.OnOrderDetailsXmlChanged();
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
					this.OnSectionNameChanging(value);
					this.SendPropertyChanging();
					this._SectionName = value;
					this.SendPropertyChanged("SectionName");
					this.OnSectionNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableID", DbType="Int")]
		public System.Nullable<int> TableID
		{
			get
			{
				return this._TableID;
			}
			set
			{
				if ((this._TableID != value))
				{
					this.OnTableIDChanging(value);
					this.SendPropertyChanging();
					this._TableID = value;
					this.SendPropertyChanged("TableID");
					this.OnTableIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalStteled", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TotalStteled
		{
			get
			{
				return this._TotalStteled;
			}
			set
			{
				if ((this._TotalStteled != value))
				{
					this.OnTotalStteledChanging(value);
					this.SendPropertyChanging();
					this._TotalStteled = value;
					this.SendPropertyChanged("TotalStteled");
					this.OnTotalStteledChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionID", DbType="Int")]
		public System.Nullable<int> SectionID
		{
			get
			{
				return this._SectionID;
			}
			set
			{
				if ((this._SectionID != value))
				{
					this.OnSectionIDChanging(value);
					this.SendPropertyChanging();
					this._SectionID = value;
					this.SendPropertyChanged("SectionID");
					this.OnSectionIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCancled", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TotalCancled
		{
			get
			{
				return this._TotalCancled;
			}
			set
			{
				if ((this._TotalCancled != value))
				{
					this.OnTotalCancledChanging(value);
					this.SendPropertyChanging();
					this._TotalCancled = value;
					this.SendPropertyChanged("TotalCancled");
					this.OnTotalCancledChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalVat", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TotalVat
		{
			get
			{
				return this._TotalVat;
			}
			set
			{
				if ((this._TotalVat != value))
				{
					this.OnTotalVatChanging(value);
					this.SendPropertyChanging();
					this._TotalVat = value;
					this.SendPropertyChanged("TotalVat");
					this.OnTotalVatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNoVat", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TNoVat
		{
			get
			{
				return this._TNoVat;
			}
			set
			{
				if ((this._TNoVat != value))
				{
					this.OnTNoVatChanging(value);
					this.SendPropertyChanging();
					this._TNoVat = value;
					this.SendPropertyChanged("TNoVat");
					this.OnTNoVatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TDiscount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TDiscount
		{
			get
			{
				return this._TDiscount;
			}
			set
			{
				if ((this._TDiscount != value))
				{
					this.OnTDiscountChanging(value);
					this.SendPropertyChanging();
					this._TDiscount = value;
					this.SendPropertyChanged("TDiscount");
					this.OnTDiscountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="People_Order", Storage="_People", ThisKey="PeopleID", OtherKey="ID", IsForeignKey=true)]
		public People People
		{
			get
			{
				return this._People.Entity;
			}
			set
			{
				People previousValue = this._People.Entity;
				if (((previousValue != value) 
							|| (this._People.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._People.Entity = null;
						previousValue.Orders.Remove(this);
					}
					this._People.Entity = value;
					if ((value != null))
					{
						value.Orders.Add(this);
						this._PeopleID = value.ID;
					}
					else
					{
						this._PeopleID = default(Nullable<long>);
					}
					this.SendPropertyChanged("People");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StoreDetail_Order", Storage="_StoreDetail", ThisKey="StoreID", OtherKey="StoreID", IsForeignKey=true)]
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
						previousValue.Orders.Remove(this);
					}
					this._StoreDetail.Entity = value;
					if ((value != null))
					{
						value.Orders.Add(this);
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
	}
}
#pragma warning restore 1591
