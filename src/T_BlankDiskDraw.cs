/*
 * Maps one T_BlankDiskDraw row of CSharpGeneralMisModel onto an Entity Framework EntityObject. The
 * row holds an integer key plus nullable ids, times, counts and text fields. Every mapped setter
 * wraps its write in ReportPropertyChanging and ReportPropertyChanged so the object context's
 * change tracker sees both the old and the new value. The unmapped name properties near the end
 * turn stored ids into display text, and each one queries the user, department or disk type tables
 * through its own new CSharpGeneralMisEntities context. StatusLabel turns Status into a fixed
 * label without any query.
 */
using System;
using System.Linq;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace CorePluginsManage
{
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_BlankDiskDraw")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class T_BlankDiskDraw : EntityObject
    {
        /// <summary>
        /// Factory that fills only the key. Every nullable column stays null, so each name property
        /// and StatusLabel return null until the matching ids are set. The new object is not
        /// attached to any context here.
        /// </summary>
        public static T_BlankDiskDraw CreateT_BlankDiskDraw(int id)
        {
            T_BlankDiskDraw t_BlankDiskDraw = new T_BlankDiskDraw();
            t_BlankDiskDraw.Id = id;
            return t_BlankDiskDraw;
        }
        /// <summary>
        /// Backing field of the entity key (EntityKeyProperty=true, IsNullable=false). It is 0
        /// until CreateT_BlankDiskDraw or the setter assigns it.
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
                // Only the key setter skips equal values, so reassigning the same Id raises no
                // change events. Every other setter reports a change on each assignment, even when
                // the value is unchanged.
                if (_Id != value)
                {
                    // ReportPropertyChanging must run before the field is written so the tracker
                    // can capture the original value. ReportPropertyChanged after the write then
                    // marks the property modified.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Department id of the request; ApplyDepName resolves it and gives null if it is null.
        /// </summary>
        private Nullable<int> _department;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> department
        {
            get
            {
                return _department;
            }
            set
            {
                ReportPropertyChanging("department");
                // For a nullable int, SetValidValue passes the value through, so null is stored as
                // given, matching IsNullable=true.
                _department = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("department");
            }
        }
        /// <summary>
        /// Nullable user id of the applicant. ApplyerName matches it against T_SystemUser.USERID.
        /// </summary>
        private Nullable<int> _applyer;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> applyer
        {
            get
            {
                return _applyer;
            }
            set
            {
                ReportPropertyChanging("applyer");
                _applyer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("applyer");
            }
        }
        private Nullable<global::System.DateTime> _applytime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> applytime
        {
            get
            {
                return _applytime;
            }
            set
            {
                ReportPropertyChanging("applytime");
                _applytime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("applytime");
            }
        }
        /// <summary>
        /// Id matched against T_DiskType.id by DiskTypeName. DiskTypeNo below is resolved
        /// separately in T_DiskTypeNo, and the two lookups are independent of each other.
        /// </summary>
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
        /// <summary>
        /// Stored as given. Avilabletotal further down is a separate column, and no code in this
        /// class derives one count from the other.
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
        private global::System.String _Description;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                // Passing true lets SetValidValue accept a null string, in line with
                // IsNullable=true. With false, a null would throw instead of being stored.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        /// <summary>
        /// User id resolved by ApplyDepManagerName through T_SystemUser.USERID, the same table
        /// ApplyerName uses.
        /// </summary>
        private Nullable<int> _DepManager;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DepManager
        {
            get
            {
                return _DepManager;
            }
            set
            {
                ReportPropertyChanging("DepManager");
                _DepManager = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepManager");
            }
        }
        private Nullable<int> _DepCheckStatus;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DepCheckStatus
        {
            get
            {
                return _DepCheckStatus;
            }
            set
            {
                ReportPropertyChanging("DepCheckStatus");
                _DepCheckStatus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepCheckStatus");
            }
        }
        private Nullable<global::System.DateTime> _DepCheckDatetime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DepCheckDatetime
        {
            get
            {
                return _DepCheckDatetime;
            }
            set
            {
                ReportPropertyChanging("DepCheckDatetime");
                _DepCheckDatetime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepCheckDatetime");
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
                _SN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SN");
            }
        }
        /// <summary>
        /// Raw status code that StatusLabel reads. Only the values 0 to 7 have a label.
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
        private Nullable<global::System.DateTime> _BackTime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> BackTime
        {
            get
            {
                return _BackTime;
            }
            set
            {
                ReportPropertyChanging("BackTime");
                _BackTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BackTime");
            }
        }
        /// <summary>
        /// Here Operator is an int?, unlike the string Operator of T_BlankDiskJHhistory, so a value
        /// cannot be copied between the two without conversion.
        /// </summary>
        private Nullable<int> _Operator;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Operator
        {
            get
            {
                return _Operator;
            }
            set
            {
                ReportPropertyChanging("Operator");
                _Operator = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Operator");
            }
        }
        private Nullable<global::System.DateTime> _OperateTime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OperateTime
        {
            get
            {
                return _OperateTime;
            }
            set
            {
                ReportPropertyChanging("OperateTime");
                _OperateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OperateTime");
            }
        }
        private global::System.String _RejectReason;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RejectReason
        {
            get
            {
                return _RejectReason;
            }
            set
            {
                ReportPropertyChanging("RejectReason");
                _RejectReason = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RejectReason");
            }
        }
        private Nullable<int> _Avilabletotal;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Avilabletotal
        {
            get
            {
                return _Avilabletotal;
            }
            set
            {
                ReportPropertyChanging("Avilabletotal");
                _Avilabletotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Avilabletotal");
            }
        }
        /// <summary>
        /// BlankDiskSN_JY and BlankDiskSN_GH are nullable strings stored independently of SN.
        /// Nothing in this class links or compares them.
        /// </summary>
        private global::System.String _BlankDiskSN_JY;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BlankDiskSN_JY
        {
            get
            {
                return _BlankDiskSN_JY;
            }
            set
            {
                ReportPropertyChanging("BlankDiskSN_JY");
                _BlankDiskSN_JY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BlankDiskSN_JY");
            }
        }
        private global::System.String _BlankDiskSN_GH;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BlankDiskSN_GH
        {
            get
            {
                return _BlankDiskSN_GH;
            }
            set
            {
                ReportPropertyChanging("BlankDiskSN_GH");
                _BlankDiskSN_GH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BlankDiskSN_GH");
            }
        }

        /// <summary>
        /// Opens a new context on every read and disposes it after, so each access is a separate
        /// database query; avoid reading this inside loops over many rows.
        /// </summary>
        public string ApplyerName
        {
            // This property is not marked DataMember or EdmScalarProperty, so it is neither a
            // column nor part of the data contract. A serialized copy carries only applyer and
            // must query again wherever the name is needed.
            get
            {
                // The using block disposes the context as soon as the query returns. The result is
                // a plain string, so it stays usable after disposal.
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    // Gives null when applyer is null or no user matches; SingleOrDefault throws if
                    // two users share the id.
                    return ctx.T_SystemUser.Where(u => u.USERID == this.applyer).SingleOrDefault()?.USERNAME;
            }
        }

        public string ApplyDepName
        {
            get
            {
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    // Same rules as ApplyerName: null department or an unknown department id
                    // gives null.
                    return ctx.T_Department.Where(u => u.Id == this.department).SingleOrDefault()?.DepartmentName;
            }

        }

        /// <summary>
        /// Nothing is cached, so reading all five name properties of one row runs five separate
        /// queries with five separate contexts.
        /// </summary>
        public string ApplyDepManagerName
        {
            get
            {
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    // Gives null while DepManager is still null, before a manager is assigned.
                    return ctx.T_SystemUser.Where(u => u.USERID == this.DepManager).SingleOrDefault()?.USERNAME;
            }
        }

        public string DiskTypeName
        {
            get
            {
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    // DiskType is matched against T_DiskType.id; a null or unmatched type id gives
                    // null.
                    return ctx.T_DiskType.Where(t => t.id == this.DiskType).SingleOrDefault()?.DiskType;
            }
        }

        public string DiskTypeNoName
        {
            get
            {
                // A null DiskTypeNo or an id missing from T_DiskTypeNo gives null. Two rows
                // sharing one id make SingleOrDefault throw.
                using (CSharpGeneralMisEntities ctx = new CSharpGeneralMisEntities())
                    return ctx.T_DiskTypeNo.Where(t => t.id == this.DiskTypeNo).SingleOrDefault()?.DiskTypeNo;
            }
        }

        public string StatusLabel
        {
            get
            {
                // A null Status matches no case and falls through to default, as does any value
                // outside 0 to 7; both give null. For example, Status 3 returns the case-3 text,
                // while 8 returns null.
                switch (this.Status)
                {
                    // The labels are fixed strings in code, not looked up from a table, so a new
                    // status code needs a new case here to get a label.
                    case 0: return "已审批";
                    case 1: return ("正常(在库中)");
                    case 2: return ("借出");
                    case 3: return ("丢失");
                    case 4: return ("损坏");
                    case 5: return ("报废");
                    case 6: return ("转为节目带");
                    case 7: return ("转为素材带");
                    default: return null;
                }
            }
        }
    }  
   
    
}
