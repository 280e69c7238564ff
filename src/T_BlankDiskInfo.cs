/*
 * Maps a T_BlankDiskInfo row onto an Entity Framework EntityObject. The row holds an integer key,
 * nullable type ids, serial and storage strings, a count, an add time, an employee id, a
 * department id and a status. Setters report changes around each write so the object context
 * tracks edits, and only the key setter skips unchanged values. Four unmapped read-only properties
 * turn DiskType, DiskTypeNo, Employee and Department into display names, each by running its own
 * query on a fresh CSharpGeneralMisEntities context.
 */
using System;
using System.Linq;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace CorePluginsManage
{
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_BlankDiskInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class T_BlankDiskInfo : EntityObject
    {
        /// <summary>
        /// Sets only the key; the lookup properties give null until DiskType, DiskTypeNo, Employee
        /// and Department are filled.
        /// </summary>
        public static T_BlankDiskInfo CreateT_BlankDiskInfo(int id)
        {
            T_BlankDiskInfo t_BlankDiskInfo = new T_BlankDiskInfo();
            t_BlankDiskInfo.Id = id;
            return t_BlankDiskInfo;
        }
        /// <summary>
        /// Backing field of the entity key (EntityKeyProperty=true, IsNullable=false), so it always
        /// holds an int. It is 0 until assigned.
        /// </summary>
        private int _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // This guard stops reassigning an equal key from firing change notifications. The
                // nullable setters below have no such guard and report on every assignment.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private Nullable<int> _DiskType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DiskType
        {
            get
            {
                return _DiskType;
            }
            set
            {
                // ReportPropertyChanging runs before the write so the tracker records the original
                // value. ReportPropertyChanged then marks DiskType modified.
                ReportPropertyChanging("DiskType");
                _DiskType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskType");
            }
        }
        private Nullable<int> _DiskTypeNo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DiskTypeNo
        {
            get
            {
                return _DiskTypeNo;
            }
            set
            {
                ReportPropertyChanging("DiskTypeNo");
                _DiskTypeNo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskTypeNo");
            }
        }
        private global::System.String _SN;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SN
        {
            get
            {
                return _SN;
            }
            set
            {
                ReportPropertyChanging("SN");
                // The true argument lets SN be null. StorageNo below follows the same rule.
                _SN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SN");
            }
        }
        private global::System.String _StorageNo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StorageNo
        {
            get
            {
                return _StorageNo;
            }
            set
            {
                ReportPropertyChanging("StorageNo");
                _StorageNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StorageNo");
            }
        }
        /// <summary>
        /// Count stored exactly as given. No code here keeps it non-negative or checks it against
        /// any other value.
        /// </summary>
        private Nullable<int> _Total;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Total
        {
            get
            {
                return _Total;
            }
            set
            {
                ReportPropertyChanging("Total");
                _Total = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Total");
            }
        }
        private Nullable<global::System.DateTime> _AddTime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AddTime
        {
            get
            {
                return _AddTime;
            }
            set
            {
                ReportPropertyChanging("AddTime");
                _AddTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AddTime");
            }
        }
        /// <summary>
        /// Holds a user id, not a name. EmployeeName matches it against T_SystemUser.USERID.
        /// </summary>
        private Nullable<int> _Employee;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Employee
        {
            get
            {
                return _Employee;
            }
            set
            {
                ReportPropertyChanging("Employee");
                _Employee = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Employee");
            }
        }
        private Nullable<int> _Department;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Department
        {
            get
            {
                return _Department;
            }
            set
            {
                ReportPropertyChanging("Department");
                _Department = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Department");
            }
        }
        /// <summary>
        /// This class has no label property for Status, unlike T_BlankDiskDraw.StatusLabel, so
        /// callers get the raw int?.
        /// </summary>
        private Nullable<int> _Status;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Status");
            }
        }

        /// <summary>
        /// Each of these name getters creates a fresh context, disposed after its own query, per
        /// read.
        /// </summary>
        public string DiskTypeName
        {
            // Not an Edm or DataMember property, so the name is recomputed on every read and is
            // not carried by data-contract serialization.
            get
            {
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    // Gives null when DiskType is null or points at no T_DiskType row.
                    return ctx.T_DiskType.Where(t => t.id == this.DiskType).SingleOrDefault()?.DiskType;
            }
        }

        public string DiskTypeNoName
        {
            get
            {
                // A null DiskTypeNo or an unmatched id yields null. Two T_DiskTypeNo rows with the
                // same id make SingleOrDefault throw.
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    return ctx.T_DiskTypeNo.Where(t => t.id == this.DiskTypeNo).SingleOrDefault()?.DiskTypeNo;
            }
        }

        public string EmployeeName
        {
            // Nothing is cached, so a user row renamed between two reads shows its new name on the
            // next read.
            get
            {
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    // Gives null when Employee is null or no user has that USERID.
                    return ctx.T_SystemUser.Where(u => u.USERID == this.Employee).SingleOrDefault()?.USERNAME;
            }
        }

        public string DepartmentName
        {
            get
            {
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    // Compares the nullable Department directly instead of using .Value, so a null
                    // department matches no row and, like an unknown id, gives null.
                    return ctx.T_Department.Where(d => d.Id == this.Department).SingleOrDefault()?.DepartmentName;
            }
        }


    }


}
