/*
 * Defines two entity classes that an ObjectContext can change-track: a line item with disc type,
 * disc type number, count, a blank-disk id and an amount, and a record with department, applicant,
 * department-level and corporate-level manager, check status and check time fields. Each mapped
 * setter runs a Changing hook, reports the change to the EntityObject base, stores the value
 * through StructuralObject.SetValidValue, reports the change again and runs a Changed hook. Static
 * factories build an instance and set only its key. The read-only name properties are not mapped:
 * each read opens its own CSharpGeneralMisEntities context, looks up one row by a stored id and
 * disposes the context, so every access runs a query and needs the default connection string.
 */
namespace CorePluginsManage
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_BlakDiskItem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class T_BlakDiskItem : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new T_BlakDiskItem object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static T_BlakDiskItem CreateT_BlakDiskItem(int id)
        {
            // Built with the parameterless constructor, so every other property keeps its default
            // (null for the nullable fields) until a caller sets it.
            T_BlakDiskItem t_BlakDiskItem = new T_BlakDiskItem();
            // Goes through the setter, so the key is set with change reporting: id 7 differs from
            // the initial 0 and runs the hooks and reports, while id 0 equals the initial field
            // value and the setter does nothing.
            t_BlakDiskItem.ID = id;
            return t_BlakDiskItem;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true marks ID as the key the context uses to identify this object, and
        /// IsNullable=false keeps it a plain int.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setters skip equal values; assigning the current ID again runs no
                // hooks and reports no change, unlike the other setters, which report every
                // assignment.
                if (_ID != value)
                {
                    // Hook that receives the incoming value before anything changes; when the
                    // partial method has no body, C# removes the call.
                    OnIDChanging(value);
                    // The Changing and Changed reports bracket the field write as a pair for the
                    // same property name, so the write has to stay between them.
                    ReportPropertyChanging("ID");
                    // For a non-nullable int, SetValidValue returns the value unchanged; the call
                    // keeps every setter on the same pattern.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; 0 until the factory or a caller sets it.
        /// </summary>
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        /// <summary>
        /// Nullable backing field; null means no disc type is recorded.
        /// </summary>
        private Nullable<global::System.Int32> _DiskType;
        partial void OnDiskTypeChanging(System.Nullable<int> value);
        partial void OnDiskTypeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> DiskType
        {
            get
            {
                return _DiskType;
            }
            set
            {
                // No equality check here, so assigning the same value still runs both hooks and
                // reports a change to the base.
                OnDiskTypeChanging(value);
                ReportPropertyChanging("DiskType");
                _DiskType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskType");
                OnDiskTypeChanged();
            }
        }
        private Nullable<global::System.Int32> _DiskTypeNo;
        
        partial void OnDiskTypeNoChanging(System.Nullable<int> value);
        partial void OnDiskTypeNoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> DiskTypeNo
        {
            get
            {
                return _DiskTypeNo;
            }
            set
            {
                OnDiskTypeNoChanging(value);
                ReportPropertyChanging("DiskTypeNo");
                _DiskTypeNo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskTypeNo");
                OnDiskTypeNoChanged();
            }
        }
        /// <summary>
        /// Disc count for this line.
        /// </summary>
        private System.Nullable<int> _Total;
        partial void OnTotalChanging(System.Nullable<int> value);
        partial void OnTotalChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> Total
        {
            get
            {
                return _Total;
            }
            set
            {
                // Total is not checked for sign or range; any int or null is stored.
                OnTotalChanging(value);
                ReportPropertyChanging("Total");
                _Total = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Total");
                OnTotalChanged();
            }
        }
        /// <summary>
        /// A plain nullable int; this class has no relationship or navigation property tying it to
        /// T_BlankDisk, so nothing here checks that the id exists.
        /// </summary>
        private Nullable<global::System.Int32> _BlankDiskId;
        
        partial void OnBlankDiskIdChanging(System.Nullable<int> value);
        partial void OnBlankDiskIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> BlankDiskId
        {
            get
            {
                return _BlankDiskId;
            }
            set
            {
                OnBlankDiskIdChanging(value);
                ReportPropertyChanging("BlankDiskId");
                _BlankDiskId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BlankDiskId");
                OnBlankDiskIdChanged();
            }
        }
        /// <summary>
        /// Amount kept as a nullable decimal; no check on sign or scale is made before storing.
        /// </summary>
        private System.Nullable<decimal> _RMB;
        partial void OnRMBChanging(System.Nullable<decimal> value);
        partial void OnRMBChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<decimal> RMB
        {
            get
            {
                return _RMB;
            }
            set
            {
                OnRMBChanging(value);
                ReportPropertyChanging("RMB");
                _RMB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RMB");
                OnRMBChanged();
            }
        }
        /// <summary>
        /// Not mapped: it has no EdmScalarPropertyAttribute, so the model ignores it, and no
        /// DataMemberAttribute, so data-contract serialization of this type leaves it out.
        /// </summary>
        public string DiskTypeName
        {
            get
            {
                // Each read opens and disposes a new context, so reading this for N items runs N
                // queries; SingleOrDefault returns null for no match and throws if more than one
                // T_DiskType row shares the id, and the ?. turns a missing row into a null name.
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    return ctx.T_DiskType.Where(t => t.id == this.DiskType).SingleOrDefault()?.DiskType;
            }
        }
        /// <summary>
        /// Same lookup as DiskTypeName, against T_DiskTypeNo by DiskTypeNo, returning that row's
        /// DiskTypeNo text or null when no row matches.
        /// </summary>
        public string DiskTypeNoName
        {
            get
            {
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    return ctx.T_DiskTypeNo.Where(t => t.id == this.DiskTypeNo).SingleOrDefault()?.DiskTypeNo;
            }
        }
    
        #endregion
    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_BlankDisk")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class T_BlankDisk : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new T_BlankDisk object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static T_BlankDisk CreateT_BlankDisk(int id)
        {
            // As with the item factory, only ID is set; id 0 leaves the object as constructed.
            T_BlankDisk t_BlankDisk = new T_BlankDisk();
            t_BlankDisk.ID = id;
            return t_BlankDisk;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Same equal-value guard as on the item key; the other setters in this class
                // report every assignment.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        /// <summary>
        /// Department id; ApplyDepName resolves it against T_Department.Id.
        /// </summary>
        private Nullable<global::System.Int32> _Department;
        partial void OnDepartmentChanging(System.Nullable<int> value);
        partial void OnDepartmentChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> Department
        {
            get
            {
                return _Department;
            }
            set
            {
                OnDepartmentChanging(value);
                ReportPropertyChanging("Department");
                _Department = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Department");
                OnDepartmentChanged();
            }
        }
        /// <summary>
        /// No default is filled in here, so a new record has a null date until a caller assigns
        /// one.
        /// </summary>
        private Nullable<global::System.DateTime> _ApplyDate;
        
        partial void OnApplyDateChanging(System.Nullable<System.DateTime> value);
        partial void OnApplyDateChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> ApplyDate
        {
            get
            {
                return _ApplyDate;
            }
            set
            {
                OnApplyDateChanging(value);
                ReportPropertyChanging("ApplyDate");
                _ApplyDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplyDate");
                OnApplyDateChanged();
            }
        }
        /// <summary>
        /// Applicant as a user id; ApplyerName resolves it against T_SystemUser.USERID.
        /// </summary>
        private Nullable<global::System.Int32> _Applyer;
        
        partial void OnApplyerChanging(System.Nullable<int> value);
        partial void OnApplyerChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> Applyer
        {
            get
            {
                return _Applyer;
            }
            set
            {
                OnApplyerChanging(value);
                ReportPropertyChanging("Applyer");
                _Applyer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Applyer");
                OnApplyerChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // The second argument true tells SetValidValue the property is nullable, so null
                // is stored instead of raising an exception; ItemsId and RejectReason use the same
                // call.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        /// <summary>
        /// Department manager user id for the first approval stage.
        /// </summary>
        private Nullable<global::System.Int32> _DepManager;
        
        partial void OnDepManagerChanging(System.Nullable<int> value);
        partial void OnDepManagerChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> DepManager
        {
            get
            {
                return _DepManager;
            }
            set
            {
                OnDepManagerChanging(value);
                ReportPropertyChanging("DepManager");
                _DepManager = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepManager");
                OnDepManagerChanged();
            }
        }
        /// <summary>
        /// Corporate-level manager user id, resolved by ApplyCorpManagerName in the same way as
        /// DepManager.
        /// </summary>
        private Nullable<global::System.Int32> _CorpManager;
        
        partial void OnCorpManagerChanging(System.Nullable<int> value);
        partial void OnCorpManagerChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> CorpManager
        {
            get
            {
                return _CorpManager;
            }
            set
            {
                OnCorpManagerChanging(value);
                ReportPropertyChanging("CorpManager");
                _CorpManager = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CorpManager");
                OnCorpManagerChanged();
            }
        }
        /// <summary>
        /// Integer status code; the setter accepts any int or null and enforces no set of values.
        /// </summary>
        private Nullable<global::System.Int32> _DepCheckStatus;
        
        partial void OnDepCheckStatusChanging(System.Nullable<int> value);
        partial void OnDepCheckStatusChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> DepCheckStatus
        {
            get
            {
                return _DepCheckStatus;
            }
            set
            {
                OnDepCheckStatusChanging(value);
                ReportPropertyChanging("DepCheckStatus");
                _DepCheckStatus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepCheckStatus");
                OnDepCheckStatusChanged();
            }
        }
        /// <summary>
        /// Spelled CorpChekStatus both here and in the reported name; the string passed to
        /// ReportPropertyChanging must match the property name exactly, so renaming one without the
        /// other breaks change reporting.
        /// </summary>
        private Nullable<global::System.Int32> _CorpChekStatus;
        
        partial void OnCorpChekStatusChanging(System.Nullable<int> value);
        partial void OnCorpChekStatusChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> CorpChekStatus
        {
            get
            {
                return _CorpChekStatus;
            }
            set
            {
                OnCorpChekStatusChanging(value);
                ReportPropertyChanging("CorpChekStatus");
                _CorpChekStatus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CorpChekStatus");
                OnCorpChekStatusChanged();
            }
        }
        /// <summary>
        /// The check times are separate fields from the check statuses; nothing here stamps a time
        /// when a status changes.
        /// </summary>
        private Nullable<global::System.DateTime> _DepCheckDatetime;
        
        partial void OnDepCheckDatetimeChanging(System.Nullable<System.DateTime> value);
        partial void OnDepCheckDatetimeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> DepCheckDatetime
        {
            get
            {
                return _DepCheckDatetime;
            }
            set
            {
                OnDepCheckDatetimeChanging(value);
                ReportPropertyChanging("DepCheckDatetime");
                _DepCheckDatetime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepCheckDatetime");
                OnDepCheckDatetimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _CorpCheckDatetime;
        
        partial void OnCorpCheckDatetimeChanging(System.Nullable<System.DateTime> value);
        partial void OnCorpCheckDatetimeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> CorpCheckDatetime
        {
            get
            {
                return _CorpCheckDatetime;
            }
            set
            {
                OnCorpCheckDatetimeChanging(value);
                ReportPropertyChanging("CorpCheckDatetime");
                _CorpCheckDatetime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CorpCheckDatetime");
                OnCorpCheckDatetimeChanged();
            }
        }
        /// <summary>
        /// Nullable int flag stored as given; no restriction to particular values is applied.
        /// </summary>
        private Nullable<global::System.Int32> _IsBatckApply;
        
        partial void OnIsBatckApplyChanging(System.Nullable<int> value);
        partial void OnIsBatckApplyChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> IsBatckApply
        {
            get
            {
                return _IsBatckApply;
            }
            set
            {
                OnIsBatckApplyChanging(value);
                ReportPropertyChanging("IsBatckApply");
                _IsBatckApply = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsBatckApply");
                OnIsBatckApplyChanged();
            }
        }
        /// <summary>
        /// Free-form string; nothing in this class parses it or checks it against T_BlakDiskItem
        /// ids.
        /// </summary>
        private global::System.String _ItemsId;
        partial void OnItemsIdChanging(string value);
        partial void OnItemsIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ItemsId
        {
            get
            {
                return _ItemsId;
            }
            set
            {
                OnItemsIdChanging(value);
                ReportPropertyChanging("ItemsId");
                _ItemsId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ItemsId");
                OnItemsIdChanged();
            }
        }
        private global::System.String _RejectReason;
        partial void OnRejectReasonChanging(string value);
        partial void OnRejectReasonChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RejectReason
        {
            get
            {
                return _RejectReason;
            }
            set
            {
                OnRejectReasonChanging(value);
                ReportPropertyChanging("RejectReason");
                _RejectReason = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RejectReason");
                OnRejectReasonChanged();
            }
        }
        /// <summary>
        /// Overall status, kept apart from DepCheckStatus and CorpChekStatus; no setter keeps the
        /// three consistent with one another.
        /// </summary>
        private Nullable<global::System.Int32> _Status;
        
        partial void OnStatusChanging(System.Nullable<int> value);
        partial void OnStatusChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        /// <summary>
        /// Unmapped and not a data member, like the item's name lookups; reading it queries
        /// T_SystemUser through a fresh context.
        /// </summary>
        public string ApplyerName
        {
            get {
                // SingleOrDefault throws if two users share the USERID and returns null when none
                // matches; the ?. then gives a null name instead of a NullReferenceException.
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    return ctx.T_SystemUser.Where(u => u.USERID == this.Applyer).SingleOrDefault()?.USERNAME;         
            }
        }

        /// <summary>
        /// Looks up T_Department by Id and returns its DepartmentName; a missing row gives a null
        /// name.
        /// </summary>
        public string ApplyDepName
        {
            get
            {
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    return ctx.T_Department.Where(u => u.Id == this.Department).SingleOrDefault()?.DepartmentName;
            }
        }
        /// <summary>
        /// Resolves DepManager to a user name with the same per-read context and query as
        /// ApplyerName.
        /// </summary>
        public string ApplyDepManagerName
        {
            get
            {
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    return ctx.T_SystemUser.Where(u => u.USERID == this.DepManager).SingleOrDefault()?.USERNAME;
            }
        }
        /// <summary>
        /// Same lookup for CorpManager; reading all four name properties of one record opens four
        /// contexts and runs four queries.
        /// </summary>
        public string ApplyCorpManagerName
        {
            get
            {
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    return ctx.T_SystemUser.Where(u => u.USERID == this.CorpManager).SingleOrDefault()?.USERNAME;
            }
        }
    
        #endregion
    
    
    }
}
