/*
 * Maps a SQL Server database onto LINQ to SQL classes: a data context that hands out typed tables,
 * and entity classes whose properties are bound to columns by mapping attributes. A store profile,
 * keyed by StoreID, owns sets of post-code rows and user-level rows, and each child holds both a
 * StoreID key and an object reference back to its profile. Assigning a child's StoreProfile, or
 * adding or removing it through the parent's EntitySet, runs the setter and the attach or detach
 * callbacks. Together these keep the reference, the key field and both collections in step. Every
 * column setter raises PropertyChanging before it writes and PropertyChanged after, which is how
 * the context's change tracker learns what to send on SubmitChanges.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System;
using System.Configuration;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Xml;
using System.Web;
using System.Net.Sockets;
using Braintree;
using System.Xml.Linq;
using WPUtility;
using WinPizzaData;

namespace ThirdPartyUseServices
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CyviMex")]
	public partial class CyviMexDataContext : global::System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// A single static mapping source is shared by every context instance. The attribute
		/// mapping on the entity classes is then read once per type and reused, not rebuilt for
		/// each new context.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		
		#endregion
		
		/// <summary>
		/// Looks up the named entry in the application configuration file. If the entry is absent,
		/// the indexer returns null and reading ConnectionString throws a NullReferenceException
		/// before any database work starts.
		/// </summary>
		public CyviMexDataContext() : base(ConfigurationManager.ConnectionStrings["CyviMexConnectionString30"].ConnectionString, mappingSource)
        {
		}
		
		/// <summary>
		/// Takes a raw connection string and uses the shared attribute mapping.
		/// </summary>
		public CyviMexDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Runs on a connection the caller already holds, so that connection's state and lifetime
		/// stay with the caller.
		/// </summary>
		public CyviMexDataContext(global::System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// This parameter hides the static field of the same name, so the caller's mapping source
		/// is used in place of the shared attribute mapping.
		/// </summary>
		public CyviMexDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Same as above, but for an existing connection; the supplied mapping source again
		/// replaces the shared one.
		/// </summary>
		public CyviMexDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// GetTable returns the context's table object for the entity type. Queries start from it,
		/// and inserts or deletes queued on it are written only when SubmitChanges runs.
		/// </summary>
		public global::System.Data.Linq.Table<StoreOfPostCode> StoreOfPostCodes
		{
            get { return this.GetTable<StoreOfPostCode>(); }
        }
		
		public global::System.Data.Linq.Table<StoreProfile> StoreProfiles
		{
            get { return this.GetTable<StoreProfile>(); }
        }

		/// <summary>
		/// Exposes the table for the PaymentGatway type through the same GetTable route as the
		/// other tables.
		/// </summary>
		public global::System.Data.Linq.Table<PaymentGatway> PaymentGatways
		{
            get { return this.GetTable<PaymentGatway>(); }
        }

		public global::System.Data.Linq.Table<UserAppLevel> UserAppLevels
		{
            get { return this.GetTable<UserAppLevel>(); }
        }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StoreOfPostCodes")]
	public partial class StoreOfPostCode : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging event. This avoids an allocation per change; listeners cannot tell from
		/// it which property is changing.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private string _PostCode;
		
		private string _StoreID;
		
		/// <summary>
		/// Holds the parent profile. HasLoadedOrAssignedValue tells whether the reference has been
		/// fetched or set, which decides whether StoreID may still be changed directly.
		/// </summary>
		private global::System.Data.Linq.EntityRef<StoreProfile> _StoreProfile;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// If no other part of the class implements these hooks, calling them does nothing.
		/// Extension code in another partial part can implement them to validate or react around
		/// each property change.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(long value);
		partial void OnIDChanged();
		partial void OnPostCodeChanging(string value);
		partial void OnPostCodeChanged();
		partial void OnStoreIDChanging(string value);
		partial void OnStoreIDChanged();
		partial void OnStoreProfileChanging(StoreProfile value);
		partial void OnStoreProfileChanged();
		#endregion
		
		public StoreOfPostCode()
		{
			// Resets the reference to an empty, unloaded state; OnCreated then lets another
			// partial part run its own setup.
			this._StoreProfile = default(global::System.Data.Linq.EntityRef<StoreProfile>);
			OnCreated();
		}

		/// <summary>
		/// The database fills this identity value on insert, and AutoSync.Always reads it back into
		/// the object after each insert or update. It is not part of the key: the primary key is
		/// the pair PostCode and StoreID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Setting an equal value does nothing and raises no events. The order matters:
				// PropertyChanging fires before the field changes, so the change tracker can keep
				// the original value, and PropertyChanged fires after the write.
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
		
		/// <summary>
		/// One half of the composite key. The same post code can appear once for each store, for
		/// example post code X under stores A and B as two rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCode", DbType="NVarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PostCode
		{
			get
			{
				return this._PostCode;
			}
			set
			{
				if ((this._PostCode != value))
				{
					this.OnPostCodeChanging(value);
					this.SendPropertyChanging();
					this._PostCode = value;
					this.SendPropertyChanged("PostCode");
					this.OnPostCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Both key and foreign key to StoreProfile.StoreID. The column is NOT NULL, so a row whose
		/// key was cleared to null cannot be saved.
		/// </summary>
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
					// Once the profile reference is loaded or assigned, the key can only change by
					// assigning StoreProfile, which keeps the key and the reference consistent.
					// Writing the key directly throws instead.
					if (this._StoreProfile.HasLoadedOrAssignedValue)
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
		
		/// <summary>
		/// Links this row's StoreID to StoreProfile.StoreID, and shares its association name with
		/// the parent's StoreOfPostCodes set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StoreProfile_StoreOfPostCode", Storage="_StoreProfile", ThisKey="StoreID", OtherKey="StoreID", IsForeignKey=true)]
		public StoreProfile StoreProfile
		{
			get
			{
				return this._StoreProfile.Entity;
			}
			set
			{
				StoreProfile previousValue = this._StoreProfile.Entity;
				// The second test lets a first assignment go through even when both old and new
				// values are null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._StoreProfile.HasLoadedOrAssignedValue == false)))
				{
					this.OnStoreProfileChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters. Remove runs the parent's
						// detach callback, which sets StoreProfile to null again. By then the
						// current value is already null and marked assigned, so that nested call
						// finds nothing to change and returns without recursing.
						this._StoreProfile.Entity = null;
						previousValue.StoreOfPostCodes.Remove(this);
					}
					// The reference is set before Add for the same reason. The parent's attach
					// callback assigns this same profile back, sees no difference and stops.
					this._StoreProfile.Entity = value;
					if ((value != null))
					{
						value.StoreOfPostCodes.Add(this);
						// The key is copied into the field directly, not through the StoreID
						// setter. That setter would throw here, because the reference now counts
						// as assigned.
						this._StoreID = value.StoreID;
					}
					else
					{
						// Assigning null detaches the row and clears its key to null.
						this._StoreID = default(string);
					}
					this.SendPropertyChanged("StoreProfile");
					this.OnStoreProfileChanged();
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires with the shared empty-name args; does nothing if no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args carrying the property name for each change, unlike the changing
		/// event.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StoreProfile")]
	public partial class StoreProfile : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-name args reused for every PropertyChanging event of a profile, as in the
		/// post-code entity.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private string _ServerIP;
		
		private string _PostCode;
		
		/// <summary>
		/// Nullable TimeSpan mapped to SQL Time; a null value means no hour is stored.
		/// </summary>
		private System.Nullable<System.TimeSpan> _OpenHour;
		
		private System.Nullable<System.TimeSpan> _CloseHour;
		
		private System.Nullable<short> _PortToConnect;
		
		/// <summary>
		/// Maps the TinyInt column to a nullable byte, so values range from 0 to 255 or null.
		/// </summary>
		private System.Nullable<byte> _Connected;
		
		private string _Status;
		
		private string _StoreID;
		
		private string _Phone;
		
		private System.Nullable<double> _Territory;
		
		private string _StoreURL;
		
		private string _Address;
		
		private string _AdminEmail;
		
		private string _SMTPServer;
		
		private string _StoreIP;
		
		private System.Nullable<double> _Comission;
		
		private System.Nullable<double> _Lat;
		
		private System.Nullable<double> _Lon;
		
		/// <summary>
		/// The Xml columns are held as XElement trees, not as strings.
		/// </summary>
		private global::System.Xml.Linq.XElement _Menu;
		
		private System.Nullable<int> _LastOpeningID;
		
		private System.Nullable<int> _StartOrderNumber;
		
		private string _Photo;

		private string _Logo;
		
		/// <summary>
		/// This value is non-nullable, so a new profile starts at DateTime.MinValue. That lies
		/// before the range of the SQL DateTime type, which starts in 1753, so the value must be
		/// set before the profile is inserted.
		/// </summary>
		private System.DateTime _LastMenuUpdateDate;
		
		private string _Name;
		
		private string _Currency;
		
		private global::System.Xml.Linq.XElement _StoreLinks;
		
		private global::System.Xml.Linq.XElement _MenuProfile;
		
		private string _StoreDataSource;
		
		private global::System.Xml.Linq.XElement _SrvServicesUrl;
		
		private System.Nullable<int> _CurrentDLVTime;
		
		private System.Nullable<int> _Countery;
		
		private global::System.Xml.Linq.XElement _StoreDetails;
		
		private string _connectionString;
		
		private string _StoreWebSite;
		
		private string _ServerInternalIP;
		
		private string _SMtpUserName;
		
		private string _SMtpPassword;
		
		private System.Nullable<int> _SMtpPort;
		
		private string _ChargesList;
		
		/// <summary>
		/// Child collections. They are created in the constructor with callbacks that keep each
		/// child's back reference in step as items are added or removed.
		/// </summary>
		private EntitySet<StoreOfPostCode> _StoreOfPostCodes;
		
		private EntitySet<UserAppLevel> _UserAppLevels;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnServerIPChanging(string value);
		partial void OnServerIPChanged();
		partial void OnPostCodeChanging(string value);
		partial void OnPostCodeChanged();
		partial void OnOpenHourChanging(System.Nullable<System.TimeSpan> value);
		partial void OnOpenHourChanged();
		partial void OnCloseHourChanging(System.Nullable<System.TimeSpan> value);
		partial void OnCloseHourChanged();
		partial void OnPortToConnectChanging(System.Nullable<short> value);
		partial void OnPortToConnectChanged();
		partial void OnConnectedChanging(System.Nullable<byte> value);
		partial void OnConnectedChanged();
		partial void OnStatusChanging(string value);
		partial void OnStatusChanged();
		partial void OnStoreIDChanging(string value);
		partial void OnStoreIDChanged();
		partial void OnPhoneChanging(string value);
		partial void OnPhoneChanged();
		partial void OnTerritoryChanging(System.Nullable<double> value);
		partial void OnTerritoryChanged();
		partial void OnStoreURLChanging(string value);
		partial void OnStoreURLChanged();
		partial void OnAddressChanging(string value);
		partial void OnAddressChanged();
		partial void OnAdminEmailChanging(string value);
		partial void OnAdminEmailChanged();
		partial void OnSMTPServerChanging(string value);
		partial void OnSMTPServerChanged();
		partial void OnStoreIPChanging(string value);
		partial void OnStoreIPChanged();
		partial void OnComissionChanging(System.Nullable<double> value);
		partial void OnComissionChanged();
		partial void OnLatChanging(System.Nullable<double> value);
		partial void OnLatChanged();
		partial void OnLonChanging(System.Nullable<double> value);
		partial void OnLonChanged();
		partial void OnMenuChanging(global::System.Xml.Linq.XElement value);
		partial void OnMenuChanged();
		partial void OnLastOpeningIDChanging(System.Nullable<int> value);
		partial void OnLastOpeningIDChanged();
		partial void OnStartOrderNumberChanging(System.Nullable<int> value);
		partial void OnStartOrderNumberChanged();
		partial void OnPhotoChanging(string value);
		partial void OnPhotoChanged();
		partial void OnLogoChanging(string value);
		partial void OnLogoChanged();
		partial void OnLastMenuUpdateDateChanging(System.DateTime value);
		partial void OnLastMenuUpdateDateChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnCurrencyChanging(string value);
		partial void OnCurrencyChanged();
		partial void OnStoreLinksChanging(global::System.Xml.Linq.XElement value);
		partial void OnStoreLinksChanged();
		partial void OnMenuProfileChanging(global::System.Xml.Linq.XElement value);
		partial void OnMenuProfileChanged();
		partial void OnStoreDataSourceChanging(string value);
		partial void OnStoreDataSourceChanged();
		partial void OnSrvServicesUrlChanging(global::System.Xml.Linq.XElement value);
		partial void OnSrvServicesUrlChanged();
		partial void OnCurrentDLVTimeChanging(System.Nullable<int> value);
		partial void OnCurrentDLVTimeChanged();
		partial void OnCounteryChanging(System.Nullable<int> value);
		partial void OnCounteryChanged();
		partial void OnStoreDetailsChanging(global::System.Xml.Linq.XElement value);
		partial void OnStoreDetailsChanged();
		partial void OnconnectionStringChanging(string value);
		partial void OnconnectionStringChanged();
		partial void OnStoreWebSiteChanging(string value);
		partial void OnStoreWebSiteChanged();
		partial void OnServerInternalIPChanging(string value);
		partial void OnServerInternalIPChanged();
		partial void OnSMtpUserNameChanging(string value);
		partial void OnSMtpUserNameChanged();
		partial void OnSMtpPasswordChanging(string value);
		partial void OnSMtpPasswordChanged();
		partial void OnSMtpPortChanging(System.Nullable<int> value);
		partial void OnSMtpPortChanged();
		#endregion
		
		public StoreProfile()
		{
			// Binds add and remove on each set to the attach and detach methods below. Changing a
			// set's contents therefore also rewrites the child's StoreProfile and StoreID.
			this._StoreOfPostCodes = new EntitySet<StoreOfPostCode>(new Action<StoreOfPostCode>(this.attach_StoreOfPostCodes), new Action<StoreOfPostCode>(this.detach_StoreOfPostCodes));
			this._UserAppLevels = new EntitySet<UserAppLevel>(new Action<UserAppLevel>(this.attach_UserAppLevels), new Action<UserAppLevel>(this.detach_UserAppLevels));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerIP", DbType="NVarChar(30)")]
		public string ServerIP
		{
			get
			{
				return this._ServerIP;
			}
			set
			{
				if ((this._ServerIP != value))
				{
					this.OnServerIPChanging(value);
					this.SendPropertyChanging();
					this._ServerIP = value;
					this.SendPropertyChanged("ServerIP");
					this.OnServerIPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCode", DbType="NVarChar(20)")]
		public string PostCode
		{
			get
			{
				return this._PostCode;
			}
			set
			{
				if ((this._PostCode != value))
				{
					this.OnPostCodeChanging(value);
					this.SendPropertyChanging();
					this._PostCode = value;
					this.SendPropertyChanged("PostCode");
					this.OnPostCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as SQL Time; when unset, reads return null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpenHour", DbType="Time")]
		public System.Nullable<System.TimeSpan> OpenHour
		{
			get
			{
				return this._OpenHour;
			}
			set
			{
				if ((this._OpenHour != value))
				{
					this.OnOpenHourChanging(value);
					this.SendPropertyChanging();
					this._OpenHour = value;
					this.SendPropertyChanged("OpenHour");
					this.OnOpenHourChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseHour", DbType="Time")]
		public System.Nullable<System.TimeSpan> CloseHour
		{
			get
			{
				return this._CloseHour;
			}
			set
			{
				if ((this._CloseHour != value))
				{
					this.OnCloseHourChanging(value);
					this.SendPropertyChanging();
					this._CloseHour = value;
					this.SendPropertyChanged("CloseHour");
					this.OnCloseHourChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortToConnect", DbType="SmallInt")]
		public System.Nullable<short> PortToConnect
		{
			get
			{
				return this._PortToConnect;
			}
			set
			{
				if ((this._PortToConnect != value))
				{
					this.OnPortToConnectChanging(value);
					this.SendPropertyChanging();
					this._PortToConnect = value;
					this.SendPropertyChanged("PortToConnect");
					this.OnPortToConnectChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Connected", DbType="TinyInt")]
		public System.Nullable<byte> Connected
		{
			get
			{
				return this._Connected;
			}
			set
			{
				if ((this._Connected != value))
				{
					this.OnConnectedChanging(value);
					this.SendPropertyChanging();
					this._Connected = value;
					this.SendPropertyChanged("Connected");
					this.OnConnectedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NVarChar(20)")]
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
		
		/// <summary>
		/// The key that children match through their own StoreID. Changing it here leaves the
		/// StoreID already copied into existing children untouched, because that copy happens only
		/// when a child's StoreProfile is assigned.
		/// </summary>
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
					this.OnStoreIDChanging(value);
					this.SendPropertyChanging();
					this._StoreID = value;
					this.SendPropertyChanged("StoreID");
					this.OnStoreIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(15)")]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.OnPhoneChanging(value);
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
					this.OnPhoneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Territory", DbType="Float")]
		public System.Nullable<double> Territory
		{
			get
			{
				return this._Territory;
			}
			set
			{
				if ((this._Territory != value))
				{
					this.OnTerritoryChanging(value);
					this.SendPropertyChanging();
					this._Territory = value;
					this.SendPropertyChanged("Territory");
					this.OnTerritoryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreURL", DbType="NVarChar(MAX)")]
		public string StoreURL
		{
			get
			{
				return this._StoreURL;
			}
			set
			{
				if ((this._StoreURL != value))
				{
					this.OnStoreURLChanging(value);
					this.SendPropertyChanging();
					this._StoreURL = value;
					this.SendPropertyChanged("StoreURL");
					this.OnStoreURLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(MAX)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.OnAddressChanging(value);
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
					this.OnAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdminEmail", DbType="NVarChar(MAX)")]
		public string AdminEmail
		{
			get
			{
				return this._AdminEmail;
			}
			set
			{
				if ((this._AdminEmail != value))
				{
					this.OnAdminEmailChanging(value);
					this.SendPropertyChanging();
					this._AdminEmail = value;
					this.SendPropertyChanged("AdminEmail");
					this.OnAdminEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMTPServer", DbType="NVarChar(MAX)")]
		public string SMTPServer
		{
			get
			{
				return this._SMTPServer;
			}
			set
			{
				if ((this._SMTPServer != value))
				{
					this.OnSMTPServerChanging(value);
					this.SendPropertyChanging();
					this._SMTPServer = value;
					this.SendPropertyChanged("SMTPServer");
					this.OnSMTPServerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreIP", DbType="NVarChar(15)")]
		public string StoreIP
		{
			get
			{
				return this._StoreIP;
			}
			set
			{
				if ((this._StoreIP != value))
				{
					this.OnStoreIPChanging(value);
					this.SendPropertyChanging();
					this._StoreIP = value;
					this.SendPropertyChanged("StoreIP");
					this.OnStoreIPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comission", DbType="Float")]
		public System.Nullable<double> Comission
		{
			get
			{
				return this._Comission;
			}
			set
			{
				if ((this._Comission != value))
				{
					this.OnComissionChanging(value);
					this.SendPropertyChanging();
					this._Comission = value;
					this.SendPropertyChanged("Comission");
					this.OnComissionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lat", DbType="Float")]
		public System.Nullable<double> Lat
		{
			get
			{
				return this._Lat;
			}
			set
			{
				if ((this._Lat != value))
				{
					this.OnLatChanging(value);
					this.SendPropertyChanging();
					this._Lat = value;
					this.SendPropertyChanged("Lat");
					this.OnLatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lon", DbType="Float")]
		public System.Nullable<double> Lon
		{
			get
			{
				return this._Lon;
			}
			set
			{
				if ((this._Lon != value))
				{
					this.OnLonChanging(value);
					this.SendPropertyChanging();
					this._Lon = value;
					this.SendPropertyChanged("Lon");
					this.OnLonChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic-concurrency check on update.
		/// SQL Server cannot compare xml values with equality, so the column cannot appear in that
		/// WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Menu", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public global::System.Xml.Linq.XElement Menu
		{
			get
			{
				return this._Menu;
			}
			set
			{
				// XElement equality here is by reference. Assigning a new element with the same
				// content still counts as a change, while editing the current element in place
				// raises no events from this setter.
				if ((this._Menu != value))
				{
					this.OnMenuChanging(value);
					this.SendPropertyChanging();
					this._Menu = value;
					this.SendPropertyChanged("Menu");
					this.OnMenuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastOpeningID", DbType="Int")]
		public System.Nullable<int> LastOpeningID
		{
			get
			{
				return this._LastOpeningID;
			}
			set
			{
				if ((this._LastOpeningID != value))
				{
					this.OnLastOpeningIDChanging(value);
					this.SendPropertyChanging();
					this._LastOpeningID = value;
					this.SendPropertyChanged("LastOpeningID");
					this.OnLastOpeningIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartOrderNumber", DbType="Int")]
		public System.Nullable<int> StartOrderNumber
		{
			get
			{
				return this._StartOrderNumber;
			}
			set
			{
				if ((this._StartOrderNumber != value))
				{
					this.OnStartOrderNumberChanging(value);
					this.SendPropertyChanging();
					this._StartOrderNumber = value;
					this.SendPropertyChanged("StartOrderNumber");
					this.OnStartOrderNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// A Text column, likewise excluded from concurrency checks because SQL Server cannot
		/// compare text values with equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Photo", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Photo
		{
			get
			{
				return this._Photo;
			}
			set
			{
				if ((this._Photo != value))
				{
					this.OnPhotoChanging(value);
					this.SendPropertyChanging();
					this._Photo = value;
					this.SendPropertyChanged("Photo");
					this.OnPhotoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Logo", DbType="NVarChar(MAX)")]
		public string Logo
		{
			get
			{
				return this._Logo;
			}
			set
			{
				if ((this._Logo != value))
				{
					this.OnLogoChanging(value);
					this.SendPropertyChanging();
					this._Logo = value;
					this.SendPropertyChanged("Logo");
					this.OnLogoChanged();
				}
			}
		}
		
		/// <summary>
		/// DateTime NOT NULL; see the note on the backing field about its default value before
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastMenuUpdateDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastMenuUpdateDate
		{
			get
			{
				return this._LastMenuUpdateDate;
			}
			set
			{
				if ((this._LastMenuUpdateDate != value))
				{
					this.OnLastMenuUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._LastMenuUpdateDate = value;
					this.SendPropertyChanged("LastMenuUpdateDate");
					this.OnLastMenuUpdateDateChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a null name is rejected when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		/// <summary>
		/// NChar(3) is fixed-length, so a shorter value comes back padded with trailing spaces when
		/// read from the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="NChar(3)")]
		public string Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				if ((this._Currency != value))
				{
					this.OnCurrencyChanging(value);
					this.SendPropertyChanging();
					this._Currency = value;
					this.SendPropertyChanged("Currency");
					this.OnCurrencyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreLinks", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public global::System.Xml.Linq.XElement StoreLinks
		{
			get
			{
				return this._StoreLinks;
			}
			set
			{
				if ((this._StoreLinks != value))
				{
					this.OnStoreLinksChanging(value);
					this.SendPropertyChanging();
					this._StoreLinks = value;
					this.SendPropertyChanged("StoreLinks");
					this.OnStoreLinksChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuProfile", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public global::System.Xml.Linq.XElement MenuProfile
		{
			get
			{
				return this._MenuProfile;
			}
			set
			{
				if ((this._MenuProfile != value))
				{
					this.OnMenuProfileChanging(value);
					this.SendPropertyChanging();
					this._MenuProfile = value;
					this.SendPropertyChanged("MenuProfile");
					this.OnMenuProfileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreDataSource", DbType="NVarChar(50)")]
		public string StoreDataSource
		{
			get
			{
				return this._StoreDataSource;
			}
			set
			{
				if ((this._StoreDataSource != value))
				{
					this.OnStoreDataSourceChanging(value);
					this.SendPropertyChanging();
					this._StoreDataSource = value;
					this.SendPropertyChanged("StoreDataSource");
					this.OnStoreDataSourceChanged();
				}
			}
		}
		
		/// <summary>
		/// Another Xml column excluded from concurrency checks; equality in the setter is by
		/// reference, as with Menu.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrvServicesUrl", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public global::System.Xml.Linq.XElement SrvServicesUrl
		{
			get
			{
				return this._SrvServicesUrl;
			}
			set
			{
				if ((this._SrvServicesUrl != value))
				{
					this.OnSrvServicesUrlChanging(value);
					this.SendPropertyChanging();
					this._SrvServicesUrl = value;
					this.SendPropertyChanged("SrvServicesUrl");
					this.OnSrvServicesUrlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentDLVTime", DbType="Int")]
		public System.Nullable<int> CurrentDLVTime
		{
			get
			{
				return this._CurrentDLVTime;
			}
			set
			{
				if ((this._CurrentDLVTime != value))
				{
					this.OnCurrentDLVTimeChanging(value);
					this.SendPropertyChanging();
					this._CurrentDLVTime = value;
					this.SendPropertyChanged("CurrentDLVTime");
					this.OnCurrentDLVTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Countery", DbType="Int")]
		public System.Nullable<int> Countery
		{
			get
			{
				return this._Countery;
			}
			set
			{
				if ((this._Countery != value))
				{
					this.OnCounteryChanging(value);
					this.SendPropertyChanging();
					this._Countery = value;
					this.SendPropertyChanged("Countery");
					this.OnCounteryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreDetails", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public global::System.Xml.Linq.XElement StoreDetails
		{
			get
			{
				return this._StoreDetails;
			}
			set
			{
				if ((this._StoreDetails != value))
				{
					this.OnStoreDetailsChanging(value);
					this.SendPropertyChanging();
					this._StoreDetails = value;
					this.SendPropertyChanged("StoreDetails");
					this.OnStoreDetailsChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as Text and excluded from concurrency checks, like the other Text columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_connectionString", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string connectionString
		{
			get
			{
				return this._connectionString;
			}
			set
			{
				if ((this._connectionString != value))
				{
					this.OnconnectionStringChanging(value);
					this.SendPropertyChanging();
					this._connectionString = value;
					this.SendPropertyChanged("connectionString");
					this.OnconnectionStringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreWebSite", DbType="NVarChar(MAX)")]
		public string StoreWebSite
		{
			get
			{
				return this._StoreWebSite;
			}
			set
			{
				if ((this._StoreWebSite != value))
				{
					this.OnStoreWebSiteChanging(value);
					this.SendPropertyChanging();
					this._StoreWebSite = value;
					this.SendPropertyChanged("StoreWebSite");
					this.OnStoreWebSiteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerInternalIP", DbType="NVarChar(30)")]
		public string ServerInternalIP
		{
			get
			{
				return this._ServerInternalIP;
			}
			set
			{
				if ((this._ServerInternalIP != value))
				{
					this.OnServerInternalIPChanging(value);
					this.SendPropertyChanging();
					this._ServerInternalIP = value;
					this.SendPropertyChanged("ServerInternalIP");
					this.OnServerInternalIPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMtpUserName", DbType="NVarChar(50)")]
		public string SMtpUserName
		{
			get
			{
				return this._SMtpUserName;
			}
			set
			{
				if ((this._SMtpUserName != value))
				{
					this.OnSMtpUserNameChanging(value);
					this.SendPropertyChanging();
					this._SMtpUserName = value;
					this.SendPropertyChanged("SMtpUserName");
					this.OnSMtpUserNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as NVarChar(20); a longer value does not fit the column when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMtpPassword", DbType="NVarChar(20)")]
		public string SMtpPassword
		{
			get
			{
				return this._SMtpPassword;
			}
			set
			{
				if ((this._SMtpPassword != value))
				{
					this.OnSMtpPasswordChanging(value);
					this.SendPropertyChanging();
					this._SMtpPassword = value;
					this.SendPropertyChanged("SMtpPassword");
					this.OnSMtpPasswordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMtpPort", DbType="Int")]
		public System.Nullable<int> SMtpPort
		{
			get
			{
				return this._SMtpPort;
			}
			set
			{
				if ((this._SMtpPort != value))
				{
					this.OnSMtpPortChanging(value);
					this.SendPropertyChanging();
					this._SMtpPort = value;
					this.SendPropertyChanged("SMtpPort");
					this.OnSMtpPortChanged();
				}
			}
		}

		/// <summary>
		/// Text column, excluded from concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargesList", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string ChargesList
		{
			get
			{
				return this._ChargesList;
			}
			set
			{
				// Raises the changing and changed events only when the new string differs; no
				// partial hooks are declared for this property.
				if ((this._ChargesList != value))
				{
					this.SendPropertyChanging();
					this._ChargesList = value;
					this.SendPropertyChanged("ChargesList");
				}
			}
		}
		
		/// <summary>
		/// Parent side of the association with StoreOfPostCode, matched on StoreID. It shares its
		/// name with the child's StoreProfile association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StoreProfile_StoreOfPostCode", Storage="_StoreOfPostCodes", ThisKey="StoreID", OtherKey="StoreID")]
		public EntitySet<StoreOfPostCode> StoreOfPostCodes
		{
			get
			{
				return this._StoreOfPostCodes;
			}
			set
			{
				// Assign replaces the set's contents with the given items. Removed items go
				// through detach and added items through attach, so their back references are
				// updated.
				this._StoreOfPostCodes.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent side of the association with UserAppLevel, again matched on StoreID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StoreProfile_UserAppLevel", Storage="_UserAppLevels", ThisKey="StoreID", OtherKey="StoreID")]
		public EntitySet<UserAppLevel> UserAppLevels
		{
			get
			{
				return this._UserAppLevels;
			}
			set
			{
				this._UserAppLevels.Assign(value);
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires with the shared empty-name args; does nothing without handlers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged with a fresh args object naming the property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a post-code row is added to this profile's set. The profile signals a change
		/// first, then the row's setter sets its reference and copies this profile's StoreID into
		/// its key.
		/// </summary>
		private void attach_StoreOfPostCodes(StoreOfPostCode entity)
		{
			this.SendPropertyChanging();
			entity.StoreProfile = this;
		}
		
		/// <summary>
		/// Runs when a row is removed from the set. Setting the reference to null also clears the
		/// row's StoreID field to null.
		/// </summary>
		private void detach_StoreOfPostCodes(StoreOfPostCode entity)
		{
			this.SendPropertyChanging();
			entity.StoreProfile = null;
		}
		
		/// <summary>
		/// Runs when a user-level entity is added to the set; it signals a change and then assigns
		/// this profile to the entity's StoreProfile property.
		/// </summary>
		private void attach_UserAppLevels(UserAppLevel entity)
		{
			this.SendPropertyChanging();
			entity.StoreProfile = this;
		}
		
		/// <summary>
		/// Runs when a user-level entity is removed from the set; it signals a change and sets the
		/// entity's StoreProfile to null.
		/// </summary>
		private void detach_UserAppLevels(UserAppLevel entity)
		{
			this.SendPropertyChanging();
			entity.StoreProfile = null;
		}
	}
}
