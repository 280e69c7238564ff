/*
 * Defines an entity that stores binary image data, with a key Id, a nullable DiskId, the image
 * bytes and a creation time. Setters notify the change tracker around each store. The byte-array
 * property is the one getter in these entities that passes its field through
 * StructuralObject.GetValidValue rather than returning it directly. The factory method sets only
 * the key.
 */
namespace CorePluginsManage
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="CSharpGeneralMisModel", Name="T_DiskImage")]
    public class T_DiskImage : EntityObject
    {
        #region 工厂方法
        /// <summary>
        /// 创建新的 T_DiskImage 对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值</param>
        public static T_DiskImage CreateT_DiskImage(global::System.Int32 id)
        {
            // Only Id is assigned, so the image bytes, DiskId and Createtime all start null.
            T_DiskImage t_DiskImage = new T_DiskImage();
            t_DiskImage.Id = id;
            return t_DiskImage;
        }
        #endregion
        #region 基元属性
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The equality guard leaves an unchanged key silent, so creating with id 0 raises
                // no events.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;

        /// <summary>
        /// A plain nullable integer with no navigation property, so this class does not resolve it
        /// to any other entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DiskId
        {
            get
            {
                return _DiskId;
            }
            set
            {
                this.ReportPropertyChanging("DiskId");
                _DiskId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DiskId");
            }
        }
        private Nullable<global::System.Int32> _DiskId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] ImageBinary
        {
            get
            {
                // The read goes through StructuralObject.GetValidValue instead of returning the
                // field directly, unlike every other getter in these entity classes.
                return StructuralObject.GetValidValue(_ImageBinary);
            }
            set
            {
                this.ReportPropertyChanging("ImageBinary");
                // Nullable true means assigning null clears the image instead of being rejected.
                _ImageBinary = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ImageBinary");
            }
        }
        private byte[] _ImageBinary;

        /// <summary>
        /// A nullable DateTime that nothing here fills in on creation, so it stays null until a
        /// caller sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Createtime
        {
            get
            {
                return _Createtime;
            }
            set
            {
                this.ReportPropertyChanging("Createtime");
                _Createtime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Createtime");
            }
        }
        private Nullable<global::System.DateTime> _Createtime;
    
        #endregion

    }
}
