#pragma warning disable 1591

using System;

namespace CorePluginsManage
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_DiskInfo")]
    [global::System.Serializable()]
    public partial class T_DiskInfo : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new T_DiskInfo object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static T_DiskInfo CreateT_DiskInfo(global::System.Int32 id)
        {
            T_DiskInfo t_DiskInfo = new T_DiskInfo();
            t_DiskInfo.Id = id;
            return t_DiskInfo;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DiskType
        {
            get
            {
                return _DiskType;
            }
            set
            {
                OnDiskTypeChanging(value);
                ReportPropertyChanging("DiskType");
                _DiskType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskType");
                OnDiskTypeChanged();
            }
        }
        private Nullable<global::System.Int32> _DiskType;
        partial void OnDiskTypeChanging(Nullable<global::System.Int32> value);
        partial void OnDiskTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DiskTypeNo
        {
            get
            {
                return _DiskTypeNo;
            }
            set
            {
                OnDiskTypeNoChanging(value);
                ReportPropertyChanging("DiskTypeNo");
                _DiskTypeNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskTypeNo");
                OnDiskTypeNoChanged();
            }
        }
        private Nullable<global::System.Int32> _DiskTypeNo;
        partial void OnDiskTypeNoChanging(Nullable<global::System.Int32> value);
        partial void OnDiskTypeNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ItemType
        {
            get
            {
                return _ItemType;
            }
            set
            {
                OnItemTypeChanging(value);
                ReportPropertyChanging("ItemType");
                _ItemType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ItemType");
                OnItemTypeChanged();
            }
        }
        private global::System.String _ItemType;
        partial void OnItemTypeChanging(global::System.String value);
        partial void OnItemTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SN
        {
            get
            {
                return _SN;
            }
            set
            {
                OnSNChanging(value);
                ReportPropertyChanging("SN");
                _SN = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SN");
                OnSNChanged();
            }
        }
        private global::System.String _SN;
        partial void OnSNChanging(global::System.String value);
        partial void OnSNChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String StoreNo
        {
            get
            {
                return _StoreNo;
            }
            set
            {
                OnStoreNoChanging(value);
                ReportPropertyChanging("StoreNo");
                _StoreNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StoreNo");
                OnStoreNoChanged();
            }
        }
        private global::System.String _StoreNo;
        partial void OnStoreNoChanging(global::System.String value);
        partial void OnStoreNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ProductionTime
        {
            get
            {
                return _ProductionTime;
            }
            set
            {
                OnProductionTimeChanging(value);
                ReportPropertyChanging("ProductionTime");
                _ProductionTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductionTime");
                OnProductionTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _ProductionTime;
        partial void OnProductionTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnProductionTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> InTime
        {
            get
            {
                return _InTime;
            }
            set
            {
                OnInTimeChanging(value);
                ReportPropertyChanging("InTime");
                _InTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InTime");
                OnInTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _InTime;
        partial void OnInTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnInTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Program
        {
            get
            {
                return _Program;
            }
            set
            {
                OnProgramChanging(value);
                ReportPropertyChanging("Program");
                _Program = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Program");
                OnProgramChanged();
            }
        }
        private global::System.String _Program;
        partial void OnProgramChanging(global::System.String value);
        partial void OnProgramChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ProgramItems
        {
            get
            {
                return _ProgramItems;
            }
            set
            {
                OnProgramItemsChanging(value);
                ReportPropertyChanging("ProgramItems");
                _ProgramItems = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProgramItems");
                OnProgramItemsChanged();
            }
        }
        private global::System.String _ProgramItems;
        partial void OnProgramItemsChanging(global::System.String value);
        partial void OnProgramItemsChanged();
    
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
