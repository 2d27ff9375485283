namespace LightSwitchApplication
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Details;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;

    /// <summary>
    /// Generated data workspace.
    /// </summary>
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [DebuggerNonUserCode]
    public sealed class DataWorkspace : global::Microsoft.LightSwitch.Framework.Base.DataWorkspace<DataWorkspace, DataWorkspace.DetailsClass>
    {
        /// <summary>
        /// Gets the Id="DataWorkspace.ApplicationData".
        /// </summary>
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [DebuggerNonUserCode]
        public ApplicationData ApplicationData
        {
            get { return DataWorkspaceDetails<DataWorkspace, DetailsClass>.GetValue<ApplicationData>(this, DetailsClass.PropertySetProperties.ApplicationData); }
        }

        /// <summary>
        /// The details class for the data workspace. Do not use this directly. 
        /// Instead access data workspace details as members of <see cref="DataWorkspace"/>.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [DebuggerNonUserCode]
        public sealed class DetailsClass : DataWorkspaceDetails<DataWorkspace, DetailsClass, DetailsClass.PropertySet>
        {
            #region Stubs

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData>.Data _ApplicationData;

            #endregion
            #region Properties

            /// <summary>
            /// Gets the set of all properties for the DataWorkspace data workspace.  Do not use this property directly.  
            /// Instead access the properties through the associated properties on <see cref="DataWorkspace"/>.
            /// </summary>
            public new PropertySet Properties {
                get { return base.Properties; }
            }

            /// <summary>
            /// Static activator for building all static properties.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [DebuggerNonUserCode]
            internal class PropertySetProperties
            {
#pragma warning disable 162

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData>.Entry ApplicationData = new DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData>.Entry(nameof(ApplicationData), _ApplicationData_Stub);

                private static void _ApplicationData_Stub(DetailsCallback<DetailsClass, DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData>.Data> callback, DetailsClass details, object state) {
                    callback(details, ref details._ApplicationData, state);
                }
#pragma warning restore 162

            }
            #endregion

            #region Property Classes

            /// <summary>
            /// The collection of properties for the DataWorkspace data workspace.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [DebuggerNonUserCode]
            public sealed class PropertySet : DataWorkspacePropertySet<DataWorkspace, DetailsClass>
            {
                #region Constructor
                /// <summary>
                /// Constructor.  Do not call or derive from this class.
                /// </summary>
                public PropertySet()
                {
                }
                #endregion

                #region Property Getters

                /// <summary>
                /// Gets the Id="DataWorkspace.ApplicationData".
                /// </summary>
                public DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData> ApplicationData
                {
                    get { return GetItem(PropertySetProperties.ApplicationData) as DataWorkspaceDataServiceProperty<DataWorkspace, DetailsClass, ApplicationData>; }
                }
                #endregion
            }
            #endregion

            #region Constructors
            static DetailsClass()
            {
                _ = PropertySetProperties.ApplicationData;
            }
            /// <summary>
            /// Constructor.  Do not call or derive from this class.
            /// </summary>
            public DetailsClass()
            {
            }
            #endregion
        }
    }

    /// <summary>
    /// Generated application data service.
    /// </summary>
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [DebuggerNonUserCode]
    public class ApplicationData : global::Microsoft.LightSwitch.Framework.Base.DataService<ApplicationData, ApplicationData.DetailsClass>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ApplicationData()
        {
        }

        /// <summary>
        /// The details class for the application data service. Do not use this directly. 
        /// Instead access data workspace details as members of <see cref="ApplicationData"/>.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [DebuggerNonUserCode]
        public sealed class DetailsClass : DataServiceDetails<ApplicationData, DetailsClass, DetailsClass.PropertySet, DetailsClass.MethodSet>
        {
            #region Stubs

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DataServiceEntitySetProperty<ApplicationData, DetailsClass, Product>.Data _Products;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category>.Data _Categories;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<ApplicationData, DetailsClass, Product>.Data _Products_Single;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<ApplicationData, DetailsClass, Product>.Data _Products_SingleOrDefault;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Data _Categories_Single;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Data _Categories_SingleOrDefault;

            #endregion
            #region Properties

            /// <summary>
            /// Gets the set of all properties for the ApplicationData data service.  Do not use this property directly.  
            /// Instead access the properties through the associated properties on <see cref="ApplicationData"/>.
            /// </summary>
            public new PropertySet Properties {
                get { return base.Properties; }
            }

            /// <summary>
            /// Gets the set of all methods for the ApplicationData data service.  Do not use this property directly.  
            /// Instead access the methods through the associated methods on <see cref="ApplicationData"/>.
            /// </summary>
            public new MethodSet Methods {
                get { return base.Methods; }
            }

            /// <summary>
            /// Static activator for building all static properties.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [DebuggerNonUserCode]
            internal class PropertySetProperties
            {
#pragma warning disable 162

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly DataServiceEntitySetProperty<ApplicationData, DetailsClass, Product>.Entry Products = new DataServiceEntitySetProperty<ApplicationData, DetailsClass, Product>.Entry(nameof(Products), _Products_Stub);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category>.Entry Categories = new DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category>.Entry(nameof(Categories), _Categories_Stub);

                private static void _Products_Stub(DetailsCallback<DetailsClass, DataServiceEntitySetProperty<ApplicationData, DetailsClass, Product>.Data> callback, DetailsClass details, object state) {
                    callback(details, ref details._Products, state);
                }
                private static void _Categories_Stub(DetailsCallback<DetailsClass, DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category>.Data> callback, DetailsClass details, object state) {
                    callback(details, ref details._Categories, state);
                }
#pragma warning restore 162

            }
            /// <summary>
            /// Static activator for building all static methods.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [DebuggerNonUserCode]
            internal class MethodSetProperties
            {
#pragma warning disable 162

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<ApplicationData, DetailsClass, Product>.Entry Products_Single = new CreateScalarQueryMethod<ApplicationData, DetailsClass, Product>.Entry(nameof(Products_Single), _Products_Single_Stub);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<ApplicationData, DetailsClass, Product>.Entry Products_SingleOrDefault = new CreateScalarQueryMethod<ApplicationData, DetailsClass, Product>.Entry(nameof(Products_SingleOrDefault), _Products_SingleOrDefault_Stub);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Entry Categories_Single = new CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Entry(nameof(Categories_Single), _Categories_Single_Stub);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Entry Categories_SingleOrDefault = new CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Entry(nameof(Categories_SingleOrDefault), _Categories_SingleOrDefault_Stub);

                private static void _Products_Single_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Product>.Data> callback, DetailsClass details, object state) {
                    callback(details, ref details._Products_Single, state);
                }
                private static void _Products_SingleOrDefault_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Product>.Data> callback, DetailsClass details, object state) {
                    callback(details, ref details._Products_SingleOrDefault, state);
                }
                private static void _Categories_Single_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Data> callback, DetailsClass details, object state) {
                    callback(details, ref details._Categories_Single, state);
                }
                private static void _Categories_SingleOrDefault_Stub(DetailsCallback<DetailsClass, CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>.Data> callback, DetailsClass details, object state) {
                    callback(details, ref details._Categories_SingleOrDefault, state);
                }
#pragma warning restore 162

            }
            #endregion

            #region Property Classes

            /// <summary>
            /// The collection of properties for the ApplicationData data service.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [DebuggerNonUserCode]
            public sealed class PropertySet : DataServicePropertySet<ApplicationData, DetailsClass>
            {
                #region Constructor
                /// <summary>
                /// Constructor.  Do not call or derive from this class.
                /// </summary>
                public PropertySet()
                {
                }
                #endregion

                #region Property Getters

                /// <summary>
                /// Gets the Id="ApplicationData.Products".
                /// </summary>
                public DataServiceEntitySetProperty<ApplicationData, DetailsClass, Product> Products
                {
                    get { return GetItem(PropertySetProperties.Products) as DataServiceEntitySetProperty<ApplicationData, DetailsClass, Product>; }
                }

                /// <summary>
                /// Gets the Id="ApplicationData.Categories".
                /// </summary>
                public DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category> Categories
                {
                    get { return GetItem(PropertySetProperties.Categories) as DataServiceEntitySetProperty<ApplicationData, DetailsClass, Category>; }
                }
                #endregion
            }
            #endregion

            #region Method Classes

            /// <summary>
            /// The collection of methods for the ApplicationData data service.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [DebuggerNonUserCode]
            public sealed class MethodSet : DataServiceMethodSet<ApplicationData, DetailsClass>
            {
                #region Constructor
                /// <summary>
                /// Constructor.  Do not call or derive from this class.
                /// </summary>
                public MethodSet()
                {
                }
                #endregion

                #region Method Getters

                /// <summary>
                /// Gets the Id="ApplicationData.Products_Single".
                /// </summary>
                public CreateScalarQueryMethod<ApplicationData, DetailsClass, Product> Products_Single
                {
                    get { return GetItem(MethodSetProperties.Products_Single) as CreateScalarQueryMethod<ApplicationData, DetailsClass, Product>; }
                }

                /// <summary>
                /// Gets the Id="ApplicationData.Products_SingleOrDefault".
                /// </summary>
                public CreateScalarQueryMethod<ApplicationData, DetailsClass, Product> Products_SingleOrDefault
                {
                    get { return GetItem(MethodSetProperties.Products_SingleOrDefault) as CreateScalarQueryMethod<ApplicationData, DetailsClass, Product>; }
                }

                /// <summary>
                /// Gets the Id="ApplicationData.Categories_Single".
                /// </summary>
                public CreateScalarQueryMethod<ApplicationData, DetailsClass, Category> Categories_Single
                {
                    get { return GetItem(MethodSetProperties.Categories_Single) as CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>; }
                }

                /// <summary>
                /// Gets the Id="ApplicationData.Categories_SingleOrDefault".
                /// </summary>
                public CreateScalarQueryMethod<ApplicationData, DetailsClass, Category> Categories_SingleOrDefault
                {
                    get { return GetItem(MethodSetProperties.Categories_SingleOrDefault) as CreateScalarQueryMethod<ApplicationData, DetailsClass, Category>; }
                }
                #endregion
            }
            #endregion

            #region Constructors
            static DetailsClass()
            {
                _ = MethodSetProperties.Products_Single;
                _ = PropertySetProperties.Products;
            }
            /// <summary>
            /// Constructor.  Do not call or derive from this class.
            /// </summary>
            public DetailsClass()
            {
            }
            #endregion
        }
        #region Entities

        /// <summary>
        /// Gets the Id="ApplicationData.Products".
        /// </summary>
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [DebuggerNonUserCode]
        public EntitySet<Product> Products
        {
            get { return DataServiceDetails<ApplicationData, DetailsClass>.GetValue<Product>(this, DetailsClass.PropertySetProperties.Products); }
        }

        /// <summary>
        /// Gets the Id="ApplicationData.Categories".
        /// </summary>
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [DebuggerNonUserCode]
        public EntitySet<Category> Categories
        {
            get { return DataServiceDetails<ApplicationData, DetailsClass>.GetValue<Category>(this, DetailsClass.PropertySetProperties.Categories); }
        }
        #endregion

        #region Queries

        /// <summary>
        /// Invokes the Id="ApplicationData.Products_Single" method.
        /// </summary>
        public Product Products_Single(System.Nullable<System.Int32> Id) 
        {
            return Details.Methods.Products_Single.CreateInvocation(Id).Execute();
        }

        /// <summary>
        /// Invokes the Id="ApplicationData.Products_SingleOrDefault" method.
        /// </summary>
        public Product Products_SingleOrDefault(System.Nullable<System.Int32> Id) 
        {
            return Details.Methods.Products_SingleOrDefault.CreateInvocation(Id).Execute();
        }

        /// <summary>
        /// Invokes the Id="ApplicationData.Categories_Single" method.
        /// </summary>
        public Category Categories_Single(System.Nullable<System.Int32> Id) 
        {
            return Details.Methods.Categories_Single.CreateInvocation(Id).Execute();
        }

        /// <summary>
        /// Invokes the Id="ApplicationData.Categories_SingleOrDefault" method.
        /// </summary>
        public Category Categories_SingleOrDefault(System.Nullable<System.Int32> Id) 
        {
            return Details.Methods.Categories_SingleOrDefault.CreateInvocation(Id).Execute();
        }
        #endregion
    }
}
