/*
 * Holds one T_BookDrawDetail row as an Entity Framework EntityObject. The row has the key ID, a
 * nullable BookId, the applicant as text, borrow and return times, a remark and a nullable
 * BookStatus. Setters wrap each write in ReportPropertyChanging and ReportPropertyChanged so the
 * object context can track old and new values. No member queries the database or derives a value,
 * so each property reads back exactly what was stored.
 */
using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace CorePluginsManage
{
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_BookDrawDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class T_BookDrawDetail : EntityObject
    {
        /// <summary>
        /// Sets only the key. The key is spelled ID here, not Id as on the blank-disk entities, so
        /// shared code must use the right name.
        /// </summary>
        public static T_BookDrawDetail CreateT_BookDrawDetail(int id)
        {
            T_BookDrawDetail t_BookDrawDetail = new T_BookDrawDetail();
            t_BookDrawDetail.ID = id;
            return t_BookDrawDetail;
        }
        /// <summary>
        /// Non-nullable backing field of the key. It is 0 until assigned.
        /// </summary>
        private int _ID;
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
                // Assigning the current ID is a no-op with no change events. Every other setter
                // reports on each assignment.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private Nullable<int> _BookId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> BookId
        {
            get
            {
                return _BookId;
            }
            set
            {
                ReportPropertyChanging("BookId");
                _BookId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BookId");
            }
        }
        /// <summary>
        /// Applyor keeps the applicant as a string rather than a user id, so this class has no
        /// lookup into a user table.
        /// </summary>
        private global::System.String _Applyor;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Applyor
        {
            get
            {
                return _Applyor;
            }
            set
            {
                ReportPropertyChanging("Applyor");
                _Applyor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Applyor");
            }
        }
        /// <summary>
        /// BorrowTime and ReturnTime are set independently. Nothing here orders them or requires
        /// ReturnTime to be filled.
        /// </summary>
        private Nullable<global::System.DateTime> _BorrowTime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> BorrowTime
        {
            get
            {
                return _BorrowTime;
            }
            set
            {
                ReportPropertyChanging("BorrowTime");
                _BorrowTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BorrowTime");
            }
        }
        private Nullable<global::System.DateTime> _ReturnTime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ReturnTime
        {
            get
            {
                return _ReturnTime;
            }
            set
            {
                ReportPropertyChanging("ReturnTime");
                _ReturnTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReturnTime");
            }
        }
        private global::System.String _Remark;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                // The true argument lets Remark be null, matching IsNullable=true.
                _Remark = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remark");
            }
        }
        /// <summary>
        /// Raw nullable int. This class defines no label or allowed range for its values.
        /// </summary>
        private Nullable<int> _BookStatus;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> BookStatus
        {
            get
            {
                return _BookStatus;
            }
            set
            {
                ReportPropertyChanging("BookStatus");
                _BookStatus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BookStatus");
            }
        }
    }
    
}
