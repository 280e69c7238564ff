using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("CSharpGeneralMisModel", "FK_T_Function_T_Module", "T_Module", RelationshipMultiplicity.ZeroOrOne, typeof(CorePluginsManage.T_Module), "T_Function", RelationshipMultiplicity.Many, typeof(CorePluginsManage.T_Function), true)]
[assembly: EdmRelationshipAttribute("CSharpGeneralMisModel", "FK_T_SystemUser_T_Role", "T_Role", RelationshipMultiplicity.ZeroOrOne, typeof(CorePluginsManage.T_Role), "T_SystemUser", RelationshipMultiplicity.Many, typeof(CorePluginsManage.T_SystemUser), true)]
[assembly: EdmRelationshipAttribute("CSharpGeneralMisModel", "T_Permission_roles", "T_Role", RelationshipMultiplicity.ZeroOrOne, typeof(CorePluginsManage.T_Role), "T_Permission", RelationshipMultiplicity.Many, typeof(CorePluginsManage.T_Permission), true)]

namespace CorePluginsManage
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    /// <summary>
    /// Object context for the CSharpGeneralMisModel entity sets. It covers the blank disc request
    /// tables and the shared book, disc, department, user, role and permission tables. Every
    /// constructor passes "CSharpGeneralMisEntities" as the default container name, so the entity
    /// set names used below resolve without a container prefix.
    /// </summary>
    public class CSharpGeneralMisEntities : ObjectContext
    {
        /// <summary>
        /// Reads the connection string named CSharpGeneralMisEntities from the application
        /// configuration. If that entry is missing, the base constructor throws.
        /// </summary>
        public CSharpGeneralMisEntities()
            : base("name=CSharpGeneralMisEntities", "CSharpGeneralMisEntities")
        {
            // Lazy loading is switched on so that navigation properties load on first access. This
            // only works while this context is still alive. Entities kept after the context is
            // disposed can no longer load related rows this way.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// The argument may be either a full entity connection string or a "name=..." reference to
        /// a configuration entry, whichever the base class accepts.
        /// </summary>
        public CSharpGeneralMisEntities(string connectionString)
            : base(connectionString, "CSharpGeneralMisEntities")
        {
            // Kept the same as the other constructors, so that the way a context is created never
            // changes loading behaviour.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Uses a connection the caller has already built. The container name must still match the
        /// one in that connection's metadata.
        /// </summary>
        public CSharpGeneralMisEntities(EntityConnection connection)
            : base(connection, "CSharpGeneralMisEntities")
        {
            // Kept the same as the other constructors, so that the way a context is created never
            // changes loading behaviour.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        #region ObjectSet Properties
        /// <summary>
        /// Each set property creates its ObjectSet on first access and then returns the same
        /// instance for the life of this context. The string argument must match the entity set
        /// name in the model exactly. It is checked only when CreateObjectSet runs, not at compile
        /// time.
        /// </summary>
        public ObjectSet<T_BlakDiskItem> T_BlakDiskItem
        {
            get
            {
                // The null check alone guards creation, with no locking. A context is meant to be
                // used from one thread.
                if ((_T_BlakDiskItem == null))
                {
                    // The spelling "T_BlakDiskItem" is the model's entity set name and must be
                    // used as written. Correcting it here alone would break the mapping.
                    _T_BlakDiskItem = base.CreateObjectSet<T_BlakDiskItem>("T_BlakDiskItem");
                }
                return _T_BlakDiskItem;
            }
        }
        /// <summary>
        /// Backing field for the cached set. It stays null until the property is first read.
        /// </summary>
        private ObjectSet<T_BlakDiskItem> _T_BlakDiskItem;
    
        public ObjectSet<T_BlankDisk> T_BlankDisk
        {
            get
            {
                if ((_T_BlankDisk == null))
                {
                    // Holds the request header rows: department, applicant, dates and the two
                    // approval stages.
                    _T_BlankDisk = base.CreateObjectSet<T_BlankDisk>("T_BlankDisk");
                }
                return _T_BlankDisk;
            }
        }
        private ObjectSet<T_BlankDisk> _T_BlankDisk;
    
        public ObjectSet<T_BlankDiskDraw> T_BlankDiskDraw
        {
            get
            {
                if ((_T_BlankDiskDraw == null))
                {
                    // The name must match the entity set name in the model exactly. It is checked
                    // only when CreateObjectSet runs.
                    _T_BlankDiskDraw = base.CreateObjectSet<T_BlankDiskDraw>("T_BlankDiskDraw");
                }
                return _T_BlankDiskDraw;
            }
        }
        private ObjectSet<T_BlankDiskDraw> _T_BlankDiskDraw;
    
        public ObjectSet<T_BlankDiskInfo> T_BlankDiskInfo
        {
            get
            {
                if ((_T_BlankDiskInfo == null))
                {
                    // The name must match the entity set name in the model exactly. It is checked
                    // only when CreateObjectSet runs.
                    _T_BlankDiskInfo = base.CreateObjectSet<T_BlankDiskInfo>("T_BlankDiskInfo");
                }
                return _T_BlankDiskInfo;
            }
        }
        private ObjectSet<T_BlankDiskInfo> _T_BlankDiskInfo;
    
        public ObjectSet<T_BlankDiskJHhistory> T_BlankDiskJHhistory
        {
            get
            {
                if ((_T_BlankDiskJHhistory == null))
                {
                    // The name must match the entity set name in the model exactly. It is checked
                    // only when CreateObjectSet runs.
                    _T_BlankDiskJHhistory = base.CreateObjectSet<T_BlankDiskJHhistory>("T_BlankDiskJHhistory");
                }
                return _T_BlankDiskJHhistory;
            }
        }
        private ObjectSet<T_BlankDiskJHhistory> _T_BlankDiskJHhistory;
    
        public ObjectSet<T_BookDrawDetail> T_BookDrawDetail
        {
            get
            {
                if ((_T_BookDrawDetail == null))
                {
                    _T_BookDrawDetail = base.CreateObjectSet<T_BookDrawDetail>("T_BookDrawDetail");
                }
                return _T_BookDrawDetail;
            }
        }
        private ObjectSet<T_BookDrawDetail> _T_BookDrawDetail;
    
        public ObjectSet<T_BookInfo> T_BookInfo
        {
            get
            {
                if ((_T_BookInfo == null))
                {
                    _T_BookInfo = base.CreateObjectSet<T_BookInfo>("T_BookInfo");
                }
                return _T_BookInfo;
            }
        }
        private ObjectSet<T_BookInfo> _T_BookInfo;
    
        public ObjectSet<T_BookJHDetails> T_BookJHDetails
        {
            get
            {
                if ((_T_BookJHDetails == null))
                {
                    _T_BookJHDetails = base.CreateObjectSet<T_BookJHDetails>("T_BookJHDetails");
                }
                return _T_BookJHDetails;
            }
        }
        private ObjectSet<T_BookJHDetails> _T_BookJHDetails;
    
        public ObjectSet<T_BookPress> T_BookPress
        {
            get
            {
                if ((_T_BookPress == null))
                {
                    _T_BookPress = base.CreateObjectSet<T_BookPress>("T_BookPress");
                }
                return _T_BookPress;
            }
        }
        private ObjectSet<T_BookPress> _T_BookPress;
    
        public ObjectSet<T_BookType> T_BookType
        {
            get
            {
                if ((_T_BookType == null))
                {
                    _T_BookType = base.CreateObjectSet<T_BookType>("T_BookType");
                }
                return _T_BookType;
            }
        }
        private ObjectSet<T_BookType> _T_BookType;
    
        public ObjectSet<T_Company> T_Company
        {
            get
            {
                if ((_T_Company == null))
                {
                    _T_Company = base.CreateObjectSet<T_Company>("T_Company");
                }
                return _T_Company;
            }
        }
        private ObjectSet<T_Company> _T_Company;
    
        public ObjectSet<T_Department> T_Department
        {
            get
            {
                if ((_T_Department == null))
                {
                    _T_Department = base.CreateObjectSet<T_Department>("T_Department");
                }
                return _T_Department;
            }
        }
        private ObjectSet<T_Department> _T_Department;
    
        public ObjectSet<T_DiskImage> T_DiskImage
        {
            get
            {
                if ((_T_DiskImage == null))
                {
                    _T_DiskImage = base.CreateObjectSet<T_DiskImage>("T_DiskImage");
                }
                return _T_DiskImage;
            }
        }
        private ObjectSet<T_DiskImage> _T_DiskImage;
    
        public ObjectSet<T_DiskInfo> T_DiskInfo
        {
            get
            {
                if ((_T_DiskInfo == null))
                {
                    _T_DiskInfo = base.CreateObjectSet<T_DiskInfo>("T_DiskInfo");
                }
                return _T_DiskInfo;
            }
        }
        private ObjectSet<T_DiskInfo> _T_DiskInfo;
    
        public ObjectSet<T_DiskJHhistory> T_DiskJHhistory
        {
            get
            {
                if ((_T_DiskJHhistory == null))
                {
                    _T_DiskJHhistory = base.CreateObjectSet<T_DiskJHhistory>("T_DiskJHhistory");
                }
                return _T_DiskJHhistory;
            }
        }
        private ObjectSet<T_DiskJHhistory> _T_DiskJHhistory;
    
        public ObjectSet<T_DiskType> T_DiskType
        {
            get
            {
                if ((_T_DiskType == null))
                {
                    // T_BlakDiskItem.DiskTypeName reads from this set by id.
                    _T_DiskType = base.CreateObjectSet<T_DiskType>("T_DiskType");
                }
                return _T_DiskType;
            }
        }
        private ObjectSet<T_DiskType> _T_DiskType;
    
        public ObjectSet<T_DiskTypeNo> T_DiskTypeNo
        {
            get
            {
                if ((_T_DiskTypeNo == null))
                {
                    // T_BlakDiskItem.DiskTypeNoName reads from this set by id.
                    _T_DiskTypeNo = base.CreateObjectSet<T_DiskTypeNo>("T_DiskTypeNo");
                }
                return _T_DiskTypeNo;
            }
        }
        private ObjectSet<T_DiskTypeNo> _T_DiskTypeNo;
    
        public ObjectSet<T_DiskWithDrawDetail> T_DiskWithDrawDetail
        {
            get
            {
                if ((_T_DiskWithDrawDetail == null))
                {
                    _T_DiskWithDrawDetail = base.CreateObjectSet<T_DiskWithDrawDetail>("T_DiskWithDrawDetail");
                }
                return _T_DiskWithDrawDetail;
            }
        }
        private ObjectSet<T_DiskWithDrawDetail> _T_DiskWithDrawDetail;
    
        public ObjectSet<T_Function> T_Function
        {
            get
            {
                if ((_T_Function == null))
                {
                    _T_Function = base.CreateObjectSet<T_Function>("T_Function");
                }
                return _T_Function;
            }
        }
        private ObjectSet<T_Function> _T_Function;
    
        public ObjectSet<T_Module> T_Module
        {
            get
            {
                if ((_T_Module == null))
                {
                    _T_Module = base.CreateObjectSet<T_Module>("T_Module");
                }
                return _T_Module;
            }
        }
        private ObjectSet<T_Module> _T_Module;
    
        public ObjectSet<T_OnlineState> T_OnlineState
        {
            get
            {
                if ((_T_OnlineState == null))
                {
                    _T_OnlineState = base.CreateObjectSet<T_OnlineState>("T_OnlineState");
                }
                return _T_OnlineState;
            }
        }
        private ObjectSet<T_OnlineState> _T_OnlineState;
    
        public ObjectSet<T_Permission> T_Permission
        {
            get
            {
                if ((_T_Permission == null))
                {
                    _T_Permission = base.CreateObjectSet<T_Permission>("T_Permission");
                }
                return _T_Permission;
            }
        }
        private ObjectSet<T_Permission> _T_Permission;
    
        public ObjectSet<T_ProgramIndexform> T_ProgramIndexform
        {
            get
            {
                if ((_T_ProgramIndexform == null))
                {
                    _T_ProgramIndexform = base.CreateObjectSet<T_ProgramIndexform>("T_ProgramIndexform");
                }
                return _T_ProgramIndexform;
            }
        }
        private ObjectSet<T_ProgramIndexform> _T_ProgramIndexform;
    
        public ObjectSet<T_Role> T_Role
        {
            get
            {
                if ((_T_Role == null))
                {
                    _T_Role = base.CreateObjectSet<T_Role>("T_Role");
                }
                return _T_Role;
            }
        }
        private ObjectSet<T_Role> _T_Role;
    
        public ObjectSet<T_SystemUser> T_SystemUser
        {
            get
            {
                if ((_T_SystemUser == null))
                {
                    // The request name properties look up USERNAME in this set by USERID.
                    _T_SystemUser = base.CreateObjectSet<T_SystemUser>("T_SystemUser");
                }
                return _T_SystemUser;
            }
        }
        private ObjectSet<T_SystemUser> _T_SystemUser;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_BlakDiskItem EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_BlakDiskItem(T_BlakDiskItem t_BlakDiskItem)
        {
            // The entity only goes into the Added state here. Nothing is written until SaveChanges
            // runs on this same context. The entity set name must match the model exactly, as for
            // the properties above.
            base.AddObject("T_BlakDiskItem", t_BlakDiskItem);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_BlankDisk EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_BlankDisk(T_BlankDisk t_BlankDisk)
        {
            // The entity is only marked Added. SaveChanges on this context writes it. If the ID is
            // database-generated, it is filled in only after that save.
            base.AddObject("T_BlankDisk", t_BlankDisk);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_BlankDiskDraw EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_BlankDiskDraw(T_BlankDiskDraw t_BlankDiskDraw)
        {
            // The entity is only marked Added. It is persisted when SaveChanges runs on this
            // context.
            base.AddObject("T_BlankDiskDraw", t_BlankDiskDraw);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_BlankDiskInfo EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_BlankDiskInfo(T_BlankDiskInfo t_BlankDiskInfo)
        {
            // The entity is only marked Added. It is persisted when SaveChanges runs on this
            // context.
            base.AddObject("T_BlankDiskInfo", t_BlankDiskInfo);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_BlankDiskJHhistory EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_BlankDiskJHhistory(T_BlankDiskJHhistory t_BlankDiskJHhistory)
        {
            base.AddObject("T_BlankDiskJHhistory", t_BlankDiskJHhistory);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_BookDrawDetail EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_BookDrawDetail(T_BookDrawDetail t_BookDrawDetail)
        {
            base.AddObject("T_BookDrawDetail", t_BookDrawDetail);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_BookInfo EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_BookInfo(T_BookInfo t_BookInfo)
        {
            base.AddObject("T_BookInfo", t_BookInfo);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_BookJHDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_BookJHDetails(T_BookJHDetails t_BookJHDetails)
        {
            base.AddObject("T_BookJHDetails", t_BookJHDetails);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_BookPress EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_BookPress(T_BookPress t_BookPress)
        {
            base.AddObject("T_BookPress", t_BookPress);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_BookType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_BookType(T_BookType t_BookType)
        {
            base.AddObject("T_BookType", t_BookType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_Company EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_Company(T_Company t_Company)
        {
            base.AddObject("T_Company", t_Company);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_Department EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_Department(T_Department t_Department)
        {
            base.AddObject("T_Department", t_Department);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_DiskImage EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_DiskImage(T_DiskImage t_DiskImage)
        {
            base.AddObject("T_DiskImage", t_DiskImage);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_DiskInfo EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_DiskInfo(T_DiskInfo t_DiskInfo)
        {
            base.AddObject("T_DiskInfo", t_DiskInfo);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_DiskJHhistory EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_DiskJHhistory(T_DiskJHhistory t_DiskJHhistory)
        {
            base.AddObject("T_DiskJHhistory", t_DiskJHhistory);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_DiskType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_DiskType(T_DiskType t_DiskType)
        {
            base.AddObject("T_DiskType", t_DiskType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_DiskTypeNo EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_DiskTypeNo(T_DiskTypeNo t_DiskTypeNo)
        {
            base.AddObject("T_DiskTypeNo", t_DiskTypeNo);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_DiskWithDrawDetail EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_DiskWithDrawDetail(T_DiskWithDrawDetail t_DiskWithDrawDetail)
        {
            base.AddObject("T_DiskWithDrawDetail", t_DiskWithDrawDetail);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_Function EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_Function(T_Function t_Function)
        {
            base.AddObject("T_Function", t_Function);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_Module EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_Module(T_Module t_Module)
        {
            base.AddObject("T_Module", t_Module);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_OnlineState EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_OnlineState(T_OnlineState t_OnlineState)
        {
            base.AddObject("T_OnlineState", t_OnlineState);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_Permission EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_Permission(T_Permission t_Permission)
        {
            base.AddObject("T_Permission", t_Permission);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_ProgramIndexform EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_ProgramIndexform(T_ProgramIndexform t_ProgramIndexform)
        {
            base.AddObject("T_ProgramIndexform", t_ProgramIndexform);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_Role EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_Role(T_Role t_Role)
        {
            base.AddObject("T_Role", t_Role);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the T_SystemUser EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToT_SystemUser(T_SystemUser t_SystemUser)
        {
            // The entity is only marked Added. It is persisted when SaveChanges runs on this
            // context.
            base.AddObject("T_SystemUser", t_SystemUser);
        }

        #endregion
    }
}
