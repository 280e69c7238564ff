#pragma warning disable 1591

using System;

namespace CorePluginsManage
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_DiskWithDrawDetail")]
    [global::System.Serializable()]
    public partial class T_DiskWithDrawDetail : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new T_DiskWithDrawDetail object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static T_DiskWithDrawDetail CreateT_DiskWithDrawDetail(global::System.Int32 id)
        {
            T_DiskWithDrawDetail t_DiskWithDrawDetail = new T_DiskWithDrawDetail();
            t_DiskWithDrawDetail.ID = id;
            return t_DiskWithDrawDetail;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DiskID
        {
            get
            {
                return _DiskID;
            }
            set
            {
                OnDiskIDChanging(value);
                ReportPropertyChanging("DiskID");
                _DiskID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskID");
                OnDiskIDChanged();
            }
        }
        private Nullable<global::System.Int32> _DiskID;
        partial void OnDiskIDChanging(Nullable<global::System.Int32> value);
        partial void OnDiskIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> BorrowApplor
        {
            get
            {
                return _BorrowApplor;
            }
            set
            {
                OnBorrowApplorChanging(value);
                ReportPropertyChanging("BorrowApplor");
                _BorrowApplor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BorrowApplor");
                OnBorrowApplorChanged();
            }
        }
        private Nullable<global::System.Int32> _BorrowApplor;
        partial void OnBorrowApplorChanging(Nullable<global::System.Int32> value);
        partial void OnBorrowApplorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> BorrowDate
        {
            get
            {
                return _BorrowDate;
            }
            set
            {
                OnBorrowDateChanging(value);
                ReportPropertyChanging("BorrowDate");
                _BorrowDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BorrowDate");
                OnBorrowDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _BorrowDate;
        partial void OnBorrowDateChanging(Nullable<global::System.DateTime> value);
        partial void OnBorrowDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> BackDate
        {
            get
            {
                return _BackDate;
            }
            set
            {
                OnBackDateChanging(value);
                ReportPropertyChanging("BackDate");
                _BackDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BackDate");
                OnBackDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _BackDate;
        partial void OnBackDateChanging(Nullable<global::System.DateTime> value);
        partial void OnBackDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DepManager
        {
            get
            {
                return _DepManager;
            }
            set
            {
                OnDepManagerChanging(value);
                ReportPropertyChanging("DepManager");
                _DepManager = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepManager");
                OnDepManagerChanged();
            }
        }
        private Nullable<global::System.Int32> _DepManager;
        partial void OnDepManagerChanging(Nullable<global::System.Int32> value);
        partial void OnDepManagerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DepCheckStatus
        {
            get
            {
                return _DepCheckStatus;
            }
            set
            {
                OnDepCheckStatusChanging(value);
                ReportPropertyChanging("DepCheckStatus");
                _DepCheckStatus = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepCheckStatus");
                OnDepCheckStatusChanged();
            }
        }
        private Nullable<global::System.Int32> _DepCheckStatus;
        partial void OnDepCheckStatusChanging(Nullable<global::System.Int32> value);
        partial void OnDepCheckStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DepCheckDate
        {
            get
            {
                return _DepCheckDate;
            }
            set
            {
                OnDepCheckDateChanging(value);
                ReportPropertyChanging("DepCheckDate");
                _DepCheckDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepCheckDate");
                OnDepCheckDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _DepCheckDate;
        partial void OnDepCheckDateChanging(Nullable<global::System.DateTime> value);
        partial void OnDepCheckDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DiskStatus
        {
            get
            {
                return _DiskStatus;
            }
            set
            {
                OnDiskStatusChanging(value);
                ReportPropertyChanging("DiskStatus");
                _DiskStatus = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskStatus");
                OnDiskStatusChanged();
            }
        }
        private Nullable<global::System.Int32> _DiskStatus;
        partial void OnDiskStatusChanging(Nullable<global::System.Int32> value);
        partial void OnDiskStatusChanged();

        #endregion

    
    }
    
    #endregion
    
    
}

#pragma warning restore 1591
