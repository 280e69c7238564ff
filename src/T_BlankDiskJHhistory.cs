/*
 * Represents one T_BlankDiskJHhistory row as an Entity Framework EntityObject. The row holds an
 * integer key, a nullable BlankDiskId, the operation type and operator as strings, an operation
 * time and a nullable FormId. There are no lookups or computed members. Each setter reports the
 * change to the object context around its write, and only the key setter skips values equal to the
 * current one.
 */
using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace CorePluginsManage
{
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_BlankDiskJHhistory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class T_BlankDiskJHhistory : EntityObject
    {
        /// <summary>
        /// Only the key is set. BlankDiskId, OperationType, Operator, Operatime and FormId stay
        /// null until assigned.
        /// </summary>
        public static T_BlankDiskJHhistory CreateT_BlankDiskJHhistory(int id)
        {
            T_BlankDiskJHhistory t_BlankDiskJHhistory = new T_BlankDiskJHhistory();
            t_BlankDiskJHhistory.Id = id;
            return t_BlankDiskJHhistory;
        }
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
                // Reassigning the current Id raises no change events. The other setters report on
                // every assignment.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Plain nullable int with no navigation property, so nothing here loads or checks a
        /// related row. A null value is accepted.
        /// </summary>
        private Nullable<int> _BlankDiskId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> BlankDiskId
        {
            get
            {
                return _BlankDiskId;
            }
            set
            {
                ReportPropertyChanging("BlankDiskId");
                _BlankDiskId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BlankDiskId");
            }
        }
        private global::System.String _OperationType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OperationType
        {
            get
            {
                return _OperationType;
            }
            set
            {
                ReportPropertyChanging("OperationType");
                // Free text. SetValidValue with true accepts null, and no code here restricts the
                // allowed values.
                _OperationType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OperationType");
            }
        }
        /// <summary>
        /// A string here, while T_BlankDiskDraw.Operator is an int?, so copying between them needs
        /// a conversion.
        /// </summary>
        private global::System.String _Operator;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Operator
        {
            get
            {
                return _Operator;
            }
            set
            {
                ReportPropertyChanging("Operator");
                _Operator = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Operator");
            }
        }
        private Nullable<global::System.DateTime> _Operatime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Operatime
        {
            get
            {
                return _Operatime;
            }
            set
            {
                ReportPropertyChanging("Operatime");
                _Operatime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Operatime");
            }
        }
        /// <summary>
        /// FormId, like BlankDiskId, is an unchecked nullable int with no related-row lookup.
        /// </summary>
        private Nullable<int> _FormId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> FormId
        {
            get
            {
                return _FormId;
            }
            set
            {
                ReportPropertyChanging("FormId");
                _FormId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FormId");
            }
        }
    }
    
}
