/*
 * Defines Entity Framework entity classes for T_ProgramIndexform, T_Role and T_SystemUser rows,
 * each deriving from EntityObject so a context can track their edits. Every scalar setter follows
 * one sequence: a partial changing hook, a change report to the tracker, the write through
 * SetValidValue, a changed report and a partial changed hook. Extra read-only properties map to no
 * column. Some turn a stored code into a fixed label in memory. Others open their own
 * CSharpGeneralMisEntities context on each read to fetch a name, date or approval label from
 * related tables. Roles and users reach each other through relationship-manager navigation
 * properties over one association.
 */
using System.Linq;
using System.Data.Entity.Core.Objects.DataClasses;

namespace CorePluginsManage
{
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_ProgramIndexform")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class T_ProgramIndexform : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// 创建新的T_ProgramIndexform对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值。</param>
        public static T_ProgramIndexform CreateT_ProgramIndexform(global::System.Int32 id)
        {
            // Sets only the key and leaves every other property at its default, so
            // CreateT_ProgramIndexform(7) returns an entity with Id 7 and all nullable columns
            // null. The key goes through the setter, so its hooks and reports fire once.
            // CreateT_ProgramIndexform(0) fires none, because _Id is already 0. The new object is
            // not added to any context here.
            T_ProgramIndexform t_ProgramIndexform = new T_ProgramIndexform();
            t_ProgramIndexform.Id = id;
            return t_ProgramIndexform;
        }
        #region 简单属性
    
        /// <summary>
        /// EntityKeyProperty=true makes Id the identity the context uses to match this object to
        /// its row, and IsNullable=false makes it required. DataMember keeps it in data-contract
        /// serialization, which the class-level IsReference=true runs with shared object references
        /// preserved.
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
                // Because of the equality guard, assigning the current key again runs no hooks and
                // no reports, and the tracker is left untouched; any different value goes through
                // the full sequence.
                if (_Id != value)
                {
                    // OnIdChanging sees the incoming value while _Id still holds the old one, so
                    // an implementation can compare the two or throw to stop the edit before
                    // anything is reported.
                    OnIdChanging(value);
                    // ReportPropertyChanging has to come before the write and
                    // ReportPropertyChanged after it, so the tracker and property-change listeners
                    // observe the old value first and the new one second. The string must be the
                    // property's own name, since that is the member they are told about.
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    // Runs last, after listeners have been told, so an implementation here already
                    // sees the stored value.
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for Id, 0 until the factory or setter writes it. Assigning the field
        /// directly skips the hooks and the change reports, so the tracker would not learn of the
        /// edit.
        /// </summary>
        private global::System.Int32 _Id;
        /// <summary>
        /// These are optional hooks declared without bodies. Unless another part of this partial
        /// class implements them, the calls in the setter have no effect and their arguments are
        /// not evaluated.
        /// </summary>
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> DiskType
        {
            get
            {
                return _DiskType;
            }
            set
            {
                // Unlike Id, there is no equality check here: assigning the value DiskType already
                // holds still runs both hooks and both reports, so listeners get a change event
                // even when nothing changed.
                OnDiskTypeChanging(value);
                ReportPropertyChanging("DiskType");
                _DiskType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskType");
                OnDiskTypeChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _DiskType;
        partial void OnDiskTypeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDiskTypeChanged();

        /// <summary>
        /// Not marked DataMember or EdmScalarProperty, so it maps to no column and is left out of
        /// data-contract serialization. Example: with DiskType 3 it returns the DiskType text of
        /// the T_DiskType row whose id is 3, and each read is a separate query.
        /// </summary>
        public string DiskTypeName
        {
            get
            {
                // A new context is opened and disposed on every read. The value therefore reflects
                // what is saved in the database, needs no attached entity, and costs one query per
                // entity when read across many rows.
                using (CSharpGeneralMisEntities csharpGeneralMisEntities
                = new CSharpGeneralMisEntities())
                // A null DiskType or no matching T_DiskType row gives null; duplicate ids make
                // SingleOrDefault throw.
                return csharpGeneralMisEntities.T_DiskType.Where(t
                => t.id == this.DiskType).SingleOrDefault()?.DiskType;
            }
        }
    
        /// <summary>
        /// Code resolved by DiskTypeNoName against T_DiskTypeNo.id, in the same way DiskType is
        /// resolved against T_DiskType.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> DiskTypeNo
        {
            get
            {
                return _DiskTypeNo;
            }
            set
            {
                // Same unguarded sequence as DiskType: the hooks and reports run on every
                // assignment.
                OnDiskTypeNoChanging(value);
                ReportPropertyChanging("DiskTypeNo");
                _DiskTypeNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskTypeNo");
                OnDiskTypeNoChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _DiskTypeNo;
        partial void OnDiskTypeNoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDiskTypeNoChanged();

        /// <summary>
        /// Example: DiskTypeNo 12 returns the DiskTypeNo text of the T_DiskTypeNo row with id 12.
        /// Like DiskTypeName, it has no mapping or serialization attributes and queries on each
        /// read.
        /// </summary>
        public string DiskTypeNoName
        {
            get
            {
                // The filter captures this instance's in-memory DiskTypeNo, so an unsaved change
                // is already used by the lookup. More than one row with the same id makes
                // SingleOrDefault throw.
                using (CSharpGeneralMisEntities csharpGeneralMisEntities
                    = new CSharpGeneralMisEntities())
                // Gives null when DiskTypeNo is null or no matching row exists.
                return csharpGeneralMisEntities.T_DiskTypeNo.Where(t
                    => t.id == this.DiskTypeNo).SingleOrDefault()?.DiskTypeNo;
            }
        }
    
        /// <summary>
        /// Nullable text column; the string properties after it share this shape and differ only in
        /// name and backing field.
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
                // The true argument tells SetValidValue the column accepts null, matching
                // IsNullable=true above. Every string setter in this file passes it the same way.
                _ItemType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ItemType");
                OnItemTypeChanged();
            }
        }
        private global::System.String _ItemType;
        partial void OnItemTypeChanging(global::System.String value);
        partial void OnItemTypeChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        /// Department id that ApplyDepName resolves against T_Department.Id.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> Department
        {
            get
            {
                return _Department;
            }
            set
            {
                OnDepartmentChanging(value);
                ReportPropertyChanging("Department");
                _Department = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Department");
                OnDepartmentChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Department;
        partial void OnDepartmentChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDepartmentChanged();
    
        /// <summary>
        /// Example: Department 4 returns the DepartmentName of the T_Department row with Id 4. The
        /// property maps to no column, and each read opens its own context and issues one query.
        /// </summary>
        public string ApplyDepName
        {
            get
            {
                // The captured value is this instance's current Department, saved or not.
                // Duplicate Id values in T_Department make SingleOrDefault throw rather than pick
                // one.
                using (CSharpGeneralMisEntities db
                    = new CSharpGeneralMisEntities())
                // A null Department or no matching T_Department row gives null.
                return db.T_Department.Where(u
                    => u.Id == this.Department)
                    .SingleOrDefault()?.DepartmentName;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String StorageNo
        {
            get
            {
                return _StorageNo;
            }
            set
            {
                OnStorageNoChanging(value);
                ReportPropertyChanging("StorageNo");
                _StorageNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StorageNo");
                OnStorageNoChanged();
            }
        }
        private global::System.String _StorageNo;
        partial void OnStorageNoChanging(global::System.String value);
        partial void OnStorageNoChanged();
    
        /// <summary>
        /// ProductionTime and InTime are nullable, so a row without either date loads as null
        /// rather than as DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> ProductionTime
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
        private global::System.Nullable<global::System.DateTime> _ProductionTime;
        partial void OnProductionTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnProductionTimeChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> InTime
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
        private global::System.Nullable<global::System.DateTime> _InTime;
        partial void OnInTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnInTimeChanged();
    
        /// <summary>
        /// Status code that DiskStatusLabel turns into text, reading this instance's value directly
        /// with no query.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> DiskStatus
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
        /// <summary>
        /// The loan-record properties below compare T_DiskWithDrawDetail.DiskStatus with the saved
        /// column, not with this field. An edit here therefore changes their result only after it
        /// is saved.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _DiskStatus;
        partial void OnDiskStatusChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDiskStatusChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Lanmu
        {
            get
            {
                return _Lanmu;
            }
            set
            {
                OnLanmuChanging(value);
                ReportPropertyChanging("Lanmu");
                _Lanmu = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lanmu");
                OnLanmuChanged();
            }
        }
        private global::System.String _Lanmu;
        partial void OnLanmuChanging(global::System.String value);
        partial void OnLanmuChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Operater
        {
            get
            {
                return _Operater;
            }
            set
            {
                OnOperaterChanging(value);
                ReportPropertyChanging("Operater");
                _Operater = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Operater");
                OnOperaterChanged();
            }
        }
        private global::System.String _Operater;
        partial void OnOperaterChanging(global::System.String value);
        partial void OnOperaterChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GUID
        {
            get
            {
                return _GUID;
            }
            set
            {
                OnGUIDChanging(value);
                ReportPropertyChanging("GUID");
                _GUID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GUID");
                OnGUIDChanged();
            }
        }
        private global::System.String _GUID;
        partial void OnGUIDChanging(global::System.String value);
        partial void OnGUIDChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Techmanager
        {
            get
            {
                return _Techmanager;
            }
            set
            {
                OnTechmanagerChanging(value);
                ReportPropertyChanging("Techmanager");
                _Techmanager = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Techmanager");
                OnTechmanagerChanged();
            }
        }
        private global::System.String _Techmanager;
        partial void OnTechmanagerChanging(global::System.String value);
        partial void OnTechmanagerChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Actor
        {
            get
            {
                return _Actor;
            }
            set
            {
                OnActorChanging(value);
                ReportPropertyChanging("Actor");
                _Actor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Actor");
                OnActorChanged();
            }
        }
        private global::System.String _Actor;
        partial void OnActorChanging(global::System.String value);
        partial void OnActorChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Producer
        {
            get
            {
                return _Producer;
            }
            set
            {
                OnProducerChanging(value);
                ReportPropertyChanging("Producer");
                _Producer = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Producer");
                OnProducerChanged();
            }
        }
        private global::System.String _Producer;
        partial void OnProducerChanging(global::System.String value);
        partial void OnProducerChanged();

        /// <summary>
        /// Held as text, so no format or range is checked on assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ProgramTimeTotal
        {
            get
            {
                return _ProgramTimeTotal;
            }
            set
            {
                OnProgramTimeTotalChanging(value);
                ReportPropertyChanging("ProgramTimeTotal");
                _ProgramTimeTotal = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProgramTimeTotal");
                OnProgramTimeTotalChanged();
            }
        }
        private global::System.String _ProgramTimeTotal;
        partial void OnProgramTimeTotalChanging(global::System.String value);
        partial void OnProgramTimeTotalChanged();

        /// <summary>
        /// Maps DiskStatus to a fixed label in memory, with no query. Codes 0 to 3 and 5 to 7 have
        /// labels; 4, any other code and null give null. Example: DiskStatus 2 returns the case 2
        /// label.
        /// </summary>
        public string DiskStatusLabel
        {
            get
            {
                 // Starts null so that a code with no matching case falls through and is returned
                 // as null.
                 string state = null;
                 // A switch on int? matches a constant only when a value is present, so a null
                 // DiskStatus skips every case.
                 switch (DiskStatus)
                    {
                        case 0:
                           state = "等待审批中";
                            break;
                       case 1:
                            state = "正常(在库中)";
                            break;
                        case 2:
                              state = "借出";
                              break;
                        case 3:
                             state = "备播";
                             break;
                       case 5:
                             state = "加入借阅单";
                             break;
                       case 6:
                             state = "借阅审批拒绝";
                             break;
                        case 7:
                            state = "借阅审批通过";
                            break;
                    }
                 return state;
            }
        }
        
        /// <summary>
        /// Looks up the borrower's user name from this tape's loan record through T_SystemUser.
        /// </summary>
        public string ApplorName
        {
            // Only Id comes from this instance. DiskStatus in the join is read from the stored
            // T_ProgramIndexform row, so an unsaved DiskStatus change does not alter which loan
            // record is found until it is saved.
            get
            {
                // Everything runs in one context: the loan-record query is nested inside the user
                // filter, and its BorrowApplor is matched to USERID. With no ordering, if several
                // loan records share this tape's id and status, the one supplying BorrowApplor is
                // whichever the database returns first. Duplicate USERID values make
                // SingleOrDefault throw.
                using (CSharpGeneralMisEntities db
                  = new CSharpGeneralMisEntities())
                {
                // The two from clauses join this tape to its loan record in the tape's current
                // status, as the borrowing lists join them.
                var model = from d in db.T_ProgramIndexform
                            from detail in db.T_DiskWithDrawDetail
                            where d.Id == Id && detail.DiskID == d.Id && detail.DiskStatus == d.DiskStatus
                            select detail;
                // Gives null when this tape has no such loan record, or when no user matches the
                // BorrowApplor value.
                return db.T_SystemUser.Where(u 
                    => u.USERID == 
                        (model.FirstOrDefault().BorrowApplor))
                        .SingleOrDefault()?.USERNAME;
                }
            }
        }

        /// <summary>
        /// Returns BorrowDate of this tape's loan record, formatted with the current culture's
        /// ToString.
        /// </summary>
        public string ApplyTime
        {
            // Built from the same join as ApplorName and CheckStatus. The three read the same loan
            // record only while their where clauses stay identical, and each read opens its own
            // context.
            get
            {
                using (CSharpGeneralMisEntities db
                    = new CSharpGeneralMisEntities())
                {
                // model only defines the query. FirstOrDefault below runs it, and the ToString
                // formatting then happens in memory on the loaded value.
                var model = from d in db.T_ProgramIndexform
                            from detail in db.T_DiskWithDrawDetail
                            where d.Id == Id && detail.DiskID == d.Id && detail.DiskStatus == d.DiskStatus
                            select detail;

                // Gives null when this tape has no such loan record or BorrowDate is null.
                return model.FirstOrDefault()
                    ?.BorrowDate?.ToString();
                }
            }
        }

        /// <summary>
        /// Turns DepCheckStatus of this tape's loan record into a label.
        /// </summary>
        public string CheckStatus
        {
            // Example: DepCheckStatus 1 gives the approval label and 0 the refusal label. A value
            // of 2, any other value, or no loan record gives null.
            get
            {
                string result = null;
                using (CSharpGeneralMisEntities db
                    = new CSharpGeneralMisEntities())
                {
                // Same join as ApplyTime and ApplorName: Id comes from this instance and
                // DiskStatus from the stored T_ProgramIndexform row.
                var model = from d in db.T_ProgramIndexform
                            from detail in db.T_DiskWithDrawDetail
                            where d.Id == Id && detail.DiskID == d.Id && detail.DiskStatus == d.DiskStatus
                            select detail;
                // No such loan record gives a null status.
                var status = model.FirstOrDefault()
                    ?.DepCheckStatus;
                // HasValue is tested first because reading Value on an empty nullable throws
                // InvalidOperationException; the && stops before Value is touched.
                if (status.HasValue && status.Value == 1)
                    result = "审批通过";
                else if (status.HasValue && status.Value == 0)
                    result = "审批拒绝";
                else
                    result = null;
                // Returned inside the using block, so the context is disposed only after the label
                // has been computed, and only the string leaves it.
                return result;
                }
            }
        }

        #endregion
      
    }


    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_Role")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class T_Role : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// 创建新的T_Role对象。
        /// </summary>
        /// <param name="roleId">RoleId 属性的初始值。</param>
        public static T_Role CreateT_Role(global::System.Int32 roleId)
        {
            // Sets only the key: CreateT_Role(3) gives a role with RoleId 3 and null RoleName,
            // RoleDesp and TR, not attached to any context. CreateT_Role(0) runs no hooks, because
            // _RoleId is already 0.
            T_Role t_Role = new T_Role();
            t_Role.RoleId = roleId;
            return t_Role;
        }
        #region 简单属性
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 RoleId
        {
            get
            {
                return _RoleId;
            }
            set
            {
                // Same equality guard as on Id: reassigning the same RoleId reports nothing.
                if (_RoleId != value)
                {
                    OnRoleIdChanging(value);
                    ReportPropertyChanging("RoleId");
                    _RoleId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RoleId");
                    OnRoleIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key; writing it directly bypasses the hooks and the change
        /// reports.
        /// </summary>
        private global::System.Int32 _RoleId;
        partial void OnRoleIdChanging(global::System.Int32 value);
        partial void OnRoleIdChanged();
    
        /// <summary>
        /// The text ToString returns for a role.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                OnRoleNameChanging(value);
                ReportPropertyChanging("RoleName");
                _RoleName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RoleName");
                OnRoleNameChanged();
            }
        }
        private global::System.String _RoleName;
        partial void OnRoleNameChanging(global::System.String value);
        partial void OnRoleNameChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RoleDesp
        {
            get
            {
                return _RoleDesp;
            }
            set
            {
                OnRoleDespChanging(value);
                ReportPropertyChanging("RoleDesp");
                _RoleDesp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RoleDesp");
                OnRoleDespChanged();
            }
        }
        private global::System.String _RoleDesp;
        partial void OnRoleDespChanging(global::System.String value);
        partial void OnRoleDespChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> TR
        {
            get
            {
                return _TR;
            }
            set
            {
                OnTRChanging(value);
                ReportPropertyChanging("TR");
                _TR = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TR");
                OnTRChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _TR;
        partial void OnTRChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnTRChanged();
    
        #endregion

        #region 导航属性
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from writing this collection,
        /// while DataMember keeps it in data-contract serialization.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CSharpGeneralMisModel", "T_Permission_roles", "T_Permission")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<T_Permission> T_Permission
        {
            // Returns the collection the relationship manager keeps for the T_Permission_roles
            // association. Which related rows it holds depends on what has been loaded into or
            // added to the context.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<T_Permission>("CSharpGeneralMisModel.T_Permission_roles", "T_Permission");
            }
            set
            {
                // A null assignment is ignored, so the collection cannot be cleared this way. A
                // non-null collection is handed to the relationship manager to initialise this end
                // of the association.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<T_Permission>("CSharpGeneralMisModel.T_Permission_roles", "T_Permission", value);
                }
            }
        }

        /// <summary>
        /// Other end of FK_T_SystemUser_T_Role: the users related to this role, mirrored on each
        /// user by T_SystemUser.T_Role.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CSharpGeneralMisModel", "FK_T_SystemUser_T_Role", "T_SystemUser")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<T_SystemUser> T_SystemUser
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<T_SystemUser>("CSharpGeneralMisModel.FK_T_SystemUser_T_Role", "T_SystemUser");
            }
            set
            {
                // Null is ignored here too, so the user collection cannot be replaced with null.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<T_SystemUser>("CSharpGeneralMisModel.FK_T_SystemUser_T_Role", "T_SystemUser", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Converts a role to its RoleName; the result is null while RoleName is unset.
        /// </summary>
        public override string ToString()
        {
            return this.RoleName;
        }
    }
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_SystemUser")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class T_SystemUser : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Converts a user to USERNAME, the same column ApplorName returns after matching USERID;
        /// the result is null while USERNAME is unset.
        /// </summary>
        public override string ToString()
        {
            return this.USERNAME;
        }
        /// <summary>
        /// 创建新的T_SystemUser对象。
        /// </summary>
        /// <param name="uSERID">USERID 属性的初始值。</param>
        public static T_SystemUser CreateT_SystemUser(global::System.Int32 uSERID)
        {
            // CreateT_SystemUser(15) returns a user with USERID 15 and every nullable column null,
            // not attached to any context.
            T_SystemUser t_SystemUser = new T_SystemUser();
            t_SystemUser.USERID = uSERID;
            return t_SystemUser;
        }
        #region 简单属性
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 USERID
        {
            get
            {
                return _USERID;
            }
            set
            {
                // Same equality guard as the other keys; a changed USERID goes through the full
                // hook and report sequence.
                if (_USERID != value)
                {
                    OnUSERIDChanging(value);
                    ReportPropertyChanging("USERID");
                    _USERID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("USERID");
                    OnUSERIDChanged();
                }
            }
        }
        private global::System.Int32 _USERID;
        partial void OnUSERIDChanging(global::System.Int32 value);
        partial void OnUSERIDChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String USERNAME
        {
            get
            {
                return _USERNAME;
            }
            set
            {
                OnUSERNAMEChanging(value);
                ReportPropertyChanging("USERNAME");
                _USERNAME = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USERNAME");
                OnUSERNAMEChanged();
            }
        }
        private global::System.String _USERNAME;
        partial void OnUSERNAMEChanging(global::System.String value);
        partial void OnUSERNAMEChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TELEPHONE
        {
            get
            {
                return _TELEPHONE;
            }
            set
            {
                OnTELEPHONEChanging(value);
                ReportPropertyChanging("TELEPHONE");
                _TELEPHONE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEPHONE");
                OnTELEPHONEChanged();
            }
        }
        private global::System.String _TELEPHONE;
        partial void OnTELEPHONEChanging(global::System.String value);
        partial void OnTELEPHONEChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
    
        /// <summary>
        /// Binary column whose getter and setter both route through StructuralObject helpers rather
        /// than reading or writing the field plainly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] PASSWORD
        {
            get
            {
               // The only scalar getter in this file that returns through GetValidValue instead of
               // returning the field itself.
               return StructuralObject.GetValidValue(_PASSWORD);
            }
            set
            {
                OnPASSWORDChanging(value);
                ReportPropertyChanging("PASSWORD");
                // true accepts a null array, consistent with IsNullable=true.
                _PASSWORD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PASSWORD");
                OnPASSWORDChanged();
            }
        }
        private global::System.Byte[] _PASSWORD;
        partial void OnPASSWORDChanging(global::System.Byte[] value);
        partial void OnPASSWORDChanged();
    
        /// <summary>
        /// Department id resolved by DepmartmentName against T_Department.Id.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> DEPARTMENTID
        {
            get
            {
                return _DEPARTMENTID;
            }
            set
            {
                OnDEPARTMENTIDChanging(value);
                ReportPropertyChanging("DEPARTMENTID");
                _DEPARTMENTID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DEPARTMENTID");
                OnDEPARTMENTIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _DEPARTMENTID;
        partial void OnDEPARTMENTIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDEPARTMENTIDChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String USERTYPE
        {
            get
            {
                return _USERTYPE;
            }
            set
            {
                OnUSERTYPEChanging(value);
                ReportPropertyChanging("USERTYPE");
                _USERTYPE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USERTYPE");
                OnUSERTYPEChanged();
            }
        }
        private global::System.String _USERTYPE;
        partial void OnUSERTYPEChanging(global::System.String value);
        partial void OnUSERTYPEChanged();
    
        /// <summary>
        /// Stored state code that StatusName turns into a label.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> USERSTATE
        {
            get
            {
                return _USERSTATE;
            }
            set
            {
                OnUSERSTATEChanging(value);
                ReportPropertyChanging("USERSTATE");
                _USERSTATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USERSTATE");
                OnUSERSTATEChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _USERSTATE;
        partial void OnUSERSTATEChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnUSERSTATEChanged();
    
        /// <summary>
        /// Example: DEPARTMENTID 4 returns the DepartmentName of the T_Department row with Id 4.
        /// The property maps to no column, and each read issues one query in its own context.
        /// </summary>
        public string DepmartmentName
        {
            get
            {
                // Duplicate Id values in T_Department make SingleOrDefault throw. The lookup uses
                // this object's current DEPARTMENTID, saved or not.
                using (CSharpGeneralMisEntities db
                    = new CSharpGeneralMisEntities())
                // A null DEPARTMENTID or no matching T_Department row gives null.
                return db.T_Department.Where(d
                    => d.Id == this.DEPARTMENTID)
                    .SingleOrDefault()?.DepartmentName;

            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MOBILEPHONE
        {
            get
            {
                return _MOBILEPHONE;
            }
            set
            {
                OnMOBILEPHONEChanging(value);
                ReportPropertyChanging("MOBILEPHONE");
                _MOBILEPHONE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOBILEPHONE");
                OnMOBILEPHONEChanged();
            }
        }
        private global::System.String _MOBILEPHONE;
        partial void OnMOBILEPHONEChanging(global::System.String value);
        partial void OnMOBILEPHONEChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> TR
        {
            get
            {
                return _TR;
            }
            set
            {
                OnTRChanging(value);
                ReportPropertyChanging("TR");
                _TR = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TR");
                OnTRChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _TR;
        partial void OnTRChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnTRChanged();
    
        /// <summary>
        /// Role id held as a plain column on the user. The role entity itself is reached through
        /// the T_Role navigation property over FK_T_SystemUser_T_Role.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ROLEID
        {
            get
            {
                return _ROLEID;
            }
            set
            {
                OnROLEIDChanging(value);
                ReportPropertyChanging("ROLEID");
                _ROLEID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ROLEID");
                OnROLEIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ROLEID;
        partial void OnROLEIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnROLEIDChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> Creator
        {
            get
            {
                return _Creator;
            }
            set
            {
                OnCreatorChanging(value);
                ReportPropertyChanging("Creator");
                _Creator = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Creator");
                OnCreatorChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Creator;
        partial void OnCreatorChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCreatorChanged();
    
        #endregion

        #region 导航属性
    
        /// <summary>
        /// Reads and writes the Value of the role reference for FK_T_SystemUser_T_Role. The getter
        /// returns null when no role is related or the role has not been loaded, and assigning null
        /// clears the related role.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CSharpGeneralMisModel", "FK_T_SystemUser_T_Role", "T_Role")]
        public T_Role T_Role
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<T_Role>("CSharpGeneralMisModel.FK_T_SystemUser_T_Role", "T_Role").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<T_Role>("CSharpGeneralMisModel.FK_T_SystemUser_T_Role", "T_Role").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for calls such as Load or reading its EntityKey.
        /// Browsable(false) hides it from property grids and designers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<T_Role> T_RoleReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<T_Role>("CSharpGeneralMisModel.FK_T_SystemUser_T_Role", "T_Role");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is handed to the relationship
                // manager to initialise this end of the association.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<T_Role>("CSharpGeneralMisModel.FK_T_SystemUser_T_Role", "T_Role", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// 中文：状态 
        /// 实现：
        /// 该属性来自于USERSTATE该属性是枚举类型，
        /// 负责根据枚举INT值的转移成为中文
        /// </summary>
        public string StatusName
        {
            // Maps USERSTATE in memory: 0 and 1 have labels, while null and any other value give
            // null. Example: USERSTATE 1 returns the case 1 label and USERSTATE 2 returns null.
            get
            {
                string state = null;
                // As in DiskStatusLabel, a null USERSTATE matches no case.
                switch (USERSTATE)
                {
                    case 0:
                        state = "禁用";
                        break;
                    case 1:
                        state = "正常启用";
                        break;
                }
                 
                return state;
            }
        }
    }
   

}
