namespace ThirdPartyUseServices
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	#pragma warning disable 1591

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StoreDetails")]
	public class StoreDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _StoreID;
		
		private EntitySet<AdressDetaile> _AdressDetailes;
		
		private EntitySet<Order> _Orders;
		
		public StoreDetail()
		{
			this._AdressDetailes = new EntitySet<AdressDetaile>(new Action<AdressDetaile>(this.attach_AdressDetailes), new Action<AdressDetaile>(this.detach_AdressDetailes));
			this._Orders = new EntitySet<Order>(new Action<Order>(this.attach_Orders), new Action<Order>(this.detach_Orders));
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
					this.SendPropertyChanging();
					this._StoreID = value;
					this.SendPropertyChanged("StoreID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StoreDetail_AdressDetaile", Storage="_AdressDetailes", ThisKey="StoreID", OtherKey="StoreID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StoreDetail_Order", Storage="_Orders", ThisKey="StoreID", OtherKey="StoreID")]
		public EntitySet<Order> Orders
		{
			get
			{
				return this._Orders;
			}
			set
			{
				this._Orders.Assign(value);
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
			entity.StoreDetail = this;
		}
		
		private void detach_AdressDetailes(AdressDetaile entity)
		{
			this.SendPropertyChanging();
			entity.StoreDetail = null;
		}
		
		private void attach_Orders(Order entity)
		{
			this.SendPropertyChanging();
			entity.StoreDetail = this;
		}
		
		private void detach_Orders(Order entity)
		{
			this.SendPropertyChanging();
			entity.StoreDetail = null;
		}
	}
}
#pragma warning restore 1591
