using System;
using System.Activities;
using System.ComponentModel;
using System.Net;
using System.Runtime.InteropServices;
using Microsoft.Activities;

namespace ObbeNor.SP2013.MoveFileAction {
    
    /// <summary>
    /// Defines a custom activity for moving files from SharePoint orchestration workflows
    /// </summary>
    [ComVisible(false)]
    public class MoveFileActivity : Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        #region Properties
        /// <summary>
        /// Guid for the item holding the file to be moved
        /// </summary>
        public InArgument<System.Guid> ItemGuid {
            get {
                return this._ItemGuid;
            }
            set {
                this._ItemGuid = value;
            }
        }
        
        /// <summary>
        /// Guid of the list or library containing the item.
        /// </summary>
        public InArgument<System.Guid> ListId {
            get {
                return this._ListId;
            }
            set {
                this._ListId = value;
            }
        }
        
        /// <summary>
        /// Destination server-relative path for file
        /// </summary>
        public InArgument<string> TargetFolder {
            get {
                return this._TargetFolder;
            }
            set {
                this._TargetFolder = value;
            }
        }
        #endregion
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public void InitializeComponent() {
            if ((this._contentLoaded == true)) {
                return;
            }
            this._contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if ((isInitialized == true)) {
                return;
            }
            string resourceLocator = this.FindResource();
            System.IO.Stream stream = typeof(MoveFileActivity).Assembly.GetManifestResourceStream(resourceLocator);
            System.Xml.XmlReader reader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter writer = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                reader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings xamlXmlReaderSettings ;
                xamlXmlReaderSettings = new System.Xaml.XamlXmlReaderSettings();
                xamlXmlReaderSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                xamlXmlReaderSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(reader, schemaContext, xamlXmlReaderSettings);
                System.Xaml.XamlObjectWriterSettings xamlObjectWriterSettings ;
                xamlObjectWriterSettings = new System.Xaml.XamlObjectWriterSettings();
                xamlObjectWriterSettings.RootObjectInstance = this;
                xamlObjectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(MoveFileActivity));
                writer = new System.Xaml.XamlObjectWriter(schemaContext, xamlObjectWriterSettings);
                System.Xaml.XamlServices.Transform(xamlReader, writer);
            }
            finally {
                if ((reader != null)) {
                    reader.Dispose();
                }
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((writer != null)) {
                    ((System.IDisposable)(writer)).Dispose();
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        private string FindResource() {
            string[] resources = typeof(MoveFileActivity).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resources.Length); i = (i + 1)) {
                string resource = resources[i];
                if (((resource.Contains(".MoveFileActivity.g.xaml") == true) 
                            || (resource.Equals("MoveFileActivity.g.xaml") == true))) {
                    return resource;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the MoveFileActivity class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public MoveFileActivity() {
            this.InitializeComponent();
        }
        #endregion
        
        #region Fields
        
        private bool _contentLoaded;
        
        private InArgument<System.Guid> _ItemGuid;
        
        private InArgument<System.Guid> _ListId;
        
        private InArgument<string> _TargetFolder;
        
        private System.Activities.Activity rootActivity;
        
        private object dataContextActivities;
        
        private bool forImplementation = true;
        #endregion
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
        
        private void BeforeInitializeComponent(ref bool isInitialized) {
            if ((isInitialized == true)) {
                return;
            }
            global::System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(MoveFileActivity), this);
            isInitialized = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public string GetLanguage() {
            return "C#";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null)) {
                this.dataContextActivities = MoveFileActivity_TypedDataContext0.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = MoveFileActivity_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4) ;
                if ((dataContexts[0] == null)) {
                    dataContexts[0] = new MoveFileActivity_TypedDataContext2(locations, activityContext, true);
                }
                MoveFileActivity_TypedDataContext2 dataContext = ((MoveFileActivity_TypedDataContext2)(dataContexts[0]));
                return dataContext.GetLocation<string>(dataContext.ValueType___Expr0Get, dataContext.ValueType___Expr0Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 1)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = MoveFileActivity_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4) ;
                if ((dataContexts[1] == null)) {
                    dataContexts[1] = new MoveFileActivity_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                MoveFileActivity_TypedDataContext2_ForReadOnly dataContext = ((MoveFileActivity_TypedDataContext2_ForReadOnly)(dataContexts[1]));
                return dataContext.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = MoveFileActivity_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4) ;
                if ((dataContexts[1] == null)) {
                    dataContexts[1] = new MoveFileActivity_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                MoveFileActivity_TypedDataContext2_ForReadOnly dataContext = ((MoveFileActivity_TypedDataContext2_ForReadOnly)(dataContexts[1]));
                return dataContext.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = MoveFileActivity_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4) ;
                if ((dataContexts[0] == null)) {
                    dataContexts[0] = new MoveFileActivity_TypedDataContext2(locations, activityContext, true);
                }
                MoveFileActivity_TypedDataContext2 dataContext = ((MoveFileActivity_TypedDataContext2)(dataContexts[0]));
                return dataContext.GetLocation<int>(dataContext.ValueType___Expr3Get, dataContext.ValueType___Expr3Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 4)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = MoveFileActivity_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4) ;
                if ((dataContexts[2] == null)) {
                    dataContexts[2] = new MoveFileActivity_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                MoveFileActivity_TypedDataContext3_ForReadOnly dataContext = ((MoveFileActivity_TypedDataContext3_ForReadOnly)(dataContexts[2]));
                return dataContext.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = MoveFileActivity_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4) ;
                if ((dataContexts[3] == null)) {
                    dataContexts[3] = new MoveFileActivity_TypedDataContext3(locations, activityContext, true);
                }
                MoveFileActivity_TypedDataContext3 dataContext = ((MoveFileActivity_TypedDataContext3)(dataContexts[3]));
                return dataContext.GetLocation<string>(dataContext.ValueType___Expr5Get, dataContext.ValueType___Expr5Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 6)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = MoveFileActivity_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4) ;
                if ((dataContexts[2] == null)) {
                    dataContexts[2] = new MoveFileActivity_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                MoveFileActivity_TypedDataContext3_ForReadOnly dataContext = ((MoveFileActivity_TypedDataContext3_ForReadOnly)(dataContexts[2]));
                return dataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = MoveFileActivity_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4) ;
                if ((dataContexts[3] == null)) {
                    dataContexts[3] = new MoveFileActivity_TypedDataContext3(locations, activityContext, true);
                }
                MoveFileActivity_TypedDataContext3 dataContext = ((MoveFileActivity_TypedDataContext3)(dataContexts[3]));
                return dataContext.GetLocation<Microsoft.Activities.DynamicValue>(dataContext.ValueType___Expr7Get, dataContext.ValueType___Expr7Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 8)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = MoveFileActivity_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4) ;
                if ((dataContexts[2] == null)) {
                    dataContexts[2] = new MoveFileActivity_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                MoveFileActivity_TypedDataContext3_ForReadOnly dataContext = ((MoveFileActivity_TypedDataContext3_ForReadOnly)(dataContexts[2]));
                return dataContext.ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = MoveFileActivity_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4) ;
                if ((dataContexts[3] == null)) {
                    dataContexts[3] = new MoveFileActivity_TypedDataContext3(locations, activityContext, true);
                }
                MoveFileActivity_TypedDataContext3 dataContext = ((MoveFileActivity_TypedDataContext3)(dataContexts[3]));
                return dataContext.GetLocation<System.Net.HttpStatusCode>(dataContext.ValueType___Expr9Get, dataContext.ValueType___Expr9Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 10)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = MoveFileActivity_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4) ;
                if ((dataContexts[2] == null)) {
                    dataContexts[2] = new MoveFileActivity_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                MoveFileActivity_TypedDataContext3_ForReadOnly dataContext = ((MoveFileActivity_TypedDataContext3_ForReadOnly)(dataContexts[2]));
                return dataContext.ValueType___Expr10Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                MoveFileActivity_TypedDataContext2 dataContext = new MoveFileActivity_TypedDataContext2(locations, true) ;
                return dataContext.GetLocation<string>(dataContext.ValueType___Expr0Get, dataContext.ValueType___Expr0Set);
            }
            if ((expressionId == 1)) {
                MoveFileActivity_TypedDataContext2_ForReadOnly dataContext = new MoveFileActivity_TypedDataContext2_ForReadOnly(locations, true) ;
                return dataContext.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                MoveFileActivity_TypedDataContext2_ForReadOnly dataContext = new MoveFileActivity_TypedDataContext2_ForReadOnly(locations, true) ;
                return dataContext.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                MoveFileActivity_TypedDataContext2 dataContext = new MoveFileActivity_TypedDataContext2(locations, true) ;
                return dataContext.GetLocation<int>(dataContext.ValueType___Expr3Get, dataContext.ValueType___Expr3Set);
            }
            if ((expressionId == 4)) {
                MoveFileActivity_TypedDataContext3_ForReadOnly dataContext = new MoveFileActivity_TypedDataContext3_ForReadOnly(locations, true) ;
                return dataContext.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                MoveFileActivity_TypedDataContext3 dataContext = new MoveFileActivity_TypedDataContext3(locations, true) ;
                return dataContext.GetLocation<string>(dataContext.ValueType___Expr5Get, dataContext.ValueType___Expr5Set);
            }
            if ((expressionId == 6)) {
                MoveFileActivity_TypedDataContext3_ForReadOnly dataContext = new MoveFileActivity_TypedDataContext3_ForReadOnly(locations, true) ;
                return dataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                MoveFileActivity_TypedDataContext3 dataContext = new MoveFileActivity_TypedDataContext3(locations, true) ;
                return dataContext.GetLocation<Microsoft.Activities.DynamicValue>(dataContext.ValueType___Expr7Get, dataContext.ValueType___Expr7Set);
            }
            if ((expressionId == 8)) {
                MoveFileActivity_TypedDataContext3_ForReadOnly dataContext = new MoveFileActivity_TypedDataContext3_ForReadOnly(locations, true) ;
                return dataContext.ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                MoveFileActivity_TypedDataContext3 dataContext = new MoveFileActivity_TypedDataContext3(locations, true) ;
                return dataContext.GetLocation<System.Net.HttpStatusCode>(dataContext.ValueType___Expr9Get, dataContext.ValueType___Expr9Set);
            }
            if ((expressionId == 10)) {
                MoveFileActivity_TypedDataContext3_ForReadOnly dataContext = new MoveFileActivity_TypedDataContext3_ForReadOnly(locations, true) ;
                return dataContext.ValueType___Expr10Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId) {
            if (((isReference == true) 
                        && ((expressionText == "currentWebUri") 
                        && (MoveFileActivity_TypedDataContext2.Validate(locations, true, 0) == true)))) {
                expressionId = 0;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ItemGuid.ToString()") 
                        && (MoveFileActivity_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 1;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ListId") 
                        && (MoveFileActivity_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 2;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "sourceItemID") 
                        && (MoveFileActivity_TypedDataContext2.Validate(locations, true, 0) == true)))) {
                expressionId = 3;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "String.Format(\"{0}_api/web/lists/GetById(guid\'{1}\')/Items" +
                        "({2})/File/MoveTo(newUrl=\'{3}\',flags=\'1\')\", currentWebUri, ListId, sourceItemID," +
                        " TargetFolder)") 
                        && (MoveFileActivity_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 4;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "restAPIUri") 
                        && (MoveFileActivity_TypedDataContext3.Validate(locations, true, 0) == true)))) {
                expressionId = 5;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "restAPIUri") 
                        && (MoveFileActivity_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 6;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "restHttpHeaders") 
                        && (MoveFileActivity_TypedDataContext3.Validate(locations, true, 0) == true)))) {
                expressionId = 7;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "restHttpHeaders") 
                        && (MoveFileActivity_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 8;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "restStatusCode") 
                        && (MoveFileActivity_TypedDataContext3.Validate(locations, true, 0) == true)))) {
                expressionId = 9;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "restAPIUri") 
                        && (MoveFileActivity_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 10;
                return true;
            }
            expressionId = -1;
            return false;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                MoveFileActivity_TypedDataContext2 dataContext = new MoveFileActivity_TypedDataContext2(locationReferences) ;
                return dataContext.__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                MoveFileActivity_TypedDataContext2_ForReadOnly dataContext = new MoveFileActivity_TypedDataContext2_ForReadOnly(locationReferences) ;
                return dataContext.__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                MoveFileActivity_TypedDataContext2_ForReadOnly dataContext = new MoveFileActivity_TypedDataContext2_ForReadOnly(locationReferences) ;
                return dataContext.__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                MoveFileActivity_TypedDataContext2 dataContext = new MoveFileActivity_TypedDataContext2(locationReferences) ;
                return dataContext.__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                MoveFileActivity_TypedDataContext3_ForReadOnly dataContext = new MoveFileActivity_TypedDataContext3_ForReadOnly(locationReferences) ;
                return dataContext.__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                MoveFileActivity_TypedDataContext3 dataContext = new MoveFileActivity_TypedDataContext3(locationReferences) ;
                return dataContext.__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                MoveFileActivity_TypedDataContext3_ForReadOnly dataContext = new MoveFileActivity_TypedDataContext3_ForReadOnly(locationReferences) ;
                return dataContext.__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                MoveFileActivity_TypedDataContext3 dataContext = new MoveFileActivity_TypedDataContext3(locationReferences) ;
                return dataContext.__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                MoveFileActivity_TypedDataContext3_ForReadOnly dataContext = new MoveFileActivity_TypedDataContext3_ForReadOnly(locationReferences) ;
                return dataContext.__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                MoveFileActivity_TypedDataContext3 dataContext = new MoveFileActivity_TypedDataContext3(locationReferences) ;
                return dataContext.__Expr9GetTree();
            }
            if ((expressionId == 10)) {
                MoveFileActivity_TypedDataContext3_ForReadOnly dataContext = new MoveFileActivity_TypedDataContext3_ForReadOnly(locationReferences) ;
                return dataContext.__Expr10GetTree();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class MoveFileActivity_TypedDataContext0 : global::System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public MoveFileActivity_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                MoveFileActivity_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class MoveFileActivity_TypedDataContext0_ForReadOnly : global::System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public MoveFileActivity_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                MoveFileActivity_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class MoveFileActivity_TypedDataContext1 : MoveFileActivity.MoveFileActivity_TypedDataContext0 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected System.Guid ListId;
            
            protected System.Guid ItemGuid;
            
            public MoveFileActivity_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected string TargetFolder {
                get {
                    return ((string)(this.GetVariableValue(this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            protected override void GetValueTypeValues() {
                this.ListId = ((System.Guid)(this.GetVariableValue((1 + this.locationsOffset))));
                this.ItemGuid = ((System.Guid)(this.GetVariableValue((2 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue((1 + this.locationsOffset), this.ListId);
                this.SetVariableValue((2 + this.locationsOffset), this.ItemGuid);
                base.SetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 3))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 3);
                }
                MoveFileActivity_TypedDataContext1.expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "TargetFolder") 
                            || (locationReferences[offset].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "ListId") 
                            || (locationReferences[(offset + 1)].Type != typeof(System.Guid)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "ItemGuid") 
                            || (locationReferences[(offset + 2)].Type != typeof(System.Guid)))) {
                    return false;
                }
                return MoveFileActivity_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class MoveFileActivity_TypedDataContext1_ForReadOnly : MoveFileActivity.MoveFileActivity_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected System.Guid ListId;
            
            protected System.Guid ItemGuid;
            
            public MoveFileActivity_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected string TargetFolder {
                get {
                    return ((string)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            protected override void GetValueTypeValues() {
                this.ListId = ((System.Guid)(this.GetVariableValue((1 + this.locationsOffset))));
                this.ItemGuid = ((System.Guid)(this.GetVariableValue((2 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 3))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 3);
                }
                MoveFileActivity_TypedDataContext1_ForReadOnly.expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "TargetFolder") 
                            || (locationReferences[offset].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "ListId") 
                            || (locationReferences[(offset + 1)].Type != typeof(System.Guid)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "ItemGuid") 
                            || (locationReferences[(offset + 2)].Type != typeof(System.Guid)))) {
                    return false;
                }
                return MoveFileActivity_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class MoveFileActivity_TypedDataContext2 : MoveFileActivity.MoveFileActivity_TypedDataContext1 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected int sourceItemID;
            
            public MoveFileActivity_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected string currentWebUri {
                get {
                    return ((string)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> executableExprTree = ( () => this.currentWebUri );
                return base.RewriteExpressionTree(executableExprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr0Get() {
                return this.currentWebUri;
            }
            
            public string ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr0Set(string value) {
                this.currentWebUri = value;
            }
            
            public void ValueType___Expr0Set(string value) {
                this.GetValueTypeValues();
                this.__Expr0Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<int>> executableExprTree = ( () => this.sourceItemID );
                return base.RewriteExpressionTree(executableExprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public int __Expr3Get() {
                return this.sourceItemID;
            }
            
            public int ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr3Set(int value) {
                this.sourceItemID = value;
            }
            
            public void ValueType___Expr3Set(int value) {
                this.GetValueTypeValues();
                this.__Expr3Set(value);
                this.SetValueTypeValues();
            }
            
            protected override void GetValueTypeValues() {
                this.sourceItemID = ((int)(this.GetVariableValue((4 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue((4 + this.locationsOffset), this.sourceItemID);
                base.SetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 5);
                }
                MoveFileActivity_TypedDataContext2.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 3)].Name != "currentWebUri") 
                            || (locationReferences[(offset + 3)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "sourceItemID") 
                            || (locationReferences[(offset + 4)].Type != typeof(int)))) {
                    return false;
                }
                return MoveFileActivity_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class MoveFileActivity_TypedDataContext2_ForReadOnly : MoveFileActivity.MoveFileActivity_TypedDataContext1_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected int sourceItemID;
            
            public MoveFileActivity_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected string currentWebUri {
                get {
                    return ((string)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> executableExprTree = ( () => this.ItemGuid.ToString() );
                return base.RewriteExpressionTree(executableExprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr1Get() {
                return this.ItemGuid.ToString();
            }
            
            public string ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Guid>> executableExprTree = ( () => this.ListId );
                return base.RewriteExpressionTree(executableExprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Guid __Expr2Get() {
                return this.ListId;
            }
            
            public System.Guid ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            protected override void GetValueTypeValues() {
                this.sourceItemID = ((int)(this.GetVariableValue((4 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 5);
                }
                MoveFileActivity_TypedDataContext2_ForReadOnly.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 3)].Name != "currentWebUri") 
                            || (locationReferences[(offset + 3)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "sourceItemID") 
                            || (locationReferences[(offset + 4)].Type != typeof(int)))) {
                    return false;
                }
                return MoveFileActivity_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class MoveFileActivity_TypedDataContext3 : MoveFileActivity.MoveFileActivity_TypedDataContext2 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected System.Net.HttpStatusCode restStatusCode;
            
            public MoveFileActivity_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext3.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext3(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext3.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected string restAPIUri {
                get {
                    return ((string)(this.GetVariableValue((5 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((5 + this.locationsOffset), value);
                }
            }
            
            protected Microsoft.Activities.DynamicValue restHttpHeaders {
                get {
                    return ((Microsoft.Activities.DynamicValue)(this.GetVariableValue((6 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((6 + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> executableExprTree = ( () => this.restAPIUri );
                return base.RewriteExpressionTree(executableExprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr5Get() {
                return this.restAPIUri;
            }
            
            public string ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr5Set(string value) {
                this.restAPIUri = value;
            }
            
            public void ValueType___Expr5Set(string value) {
                this.GetValueTypeValues();
                this.__Expr5Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Activities.DynamicValue>> executableExprTree = ( () => this.restHttpHeaders );
                return base.RewriteExpressionTree(executableExprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Activities.DynamicValue __Expr7Get() {
                return this.restHttpHeaders;
            }
            
            public Microsoft.Activities.DynamicValue ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr7Set(Microsoft.Activities.DynamicValue value) {
                this.restHttpHeaders = value;
            }
            
            public void ValueType___Expr7Set(Microsoft.Activities.DynamicValue value) {
                this.GetValueTypeValues();
                this.__Expr7Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Net.HttpStatusCode>> executableExprTree = ( () => this.restStatusCode );
                return base.RewriteExpressionTree(executableExprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Net.HttpStatusCode __Expr9Get() {
                return this.restStatusCode;
            }
            
            public System.Net.HttpStatusCode ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr9Set(System.Net.HttpStatusCode value) {
                this.restStatusCode = value;
            }
            
            public void ValueType___Expr9Set(System.Net.HttpStatusCode value) {
                this.GetValueTypeValues();
                this.__Expr9Set(value);
                this.SetValueTypeValues();
            }
            
            protected override void GetValueTypeValues() {
                this.restStatusCode = ((System.Net.HttpStatusCode)(this.GetVariableValue((7 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue((7 + this.locationsOffset), this.restStatusCode);
                base.SetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 8))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 8);
                }
                MoveFileActivity_TypedDataContext3.expectedLocationsCount = 8;
                if (((locationReferences[(offset + 5)].Name != "restAPIUri") 
                            || (locationReferences[(offset + 5)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "restHttpHeaders") 
                            || (locationReferences[(offset + 6)].Type != typeof(Microsoft.Activities.DynamicValue)))) {
                    return false;
                }
                if (((locationReferences[(offset + 7)].Name != "restStatusCode") 
                            || (locationReferences[(offset + 7)].Type != typeof(System.Net.HttpStatusCode)))) {
                    return false;
                }
                return MoveFileActivity_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class MoveFileActivity_TypedDataContext3_ForReadOnly : MoveFileActivity.MoveFileActivity_TypedDataContext2_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected System.Net.HttpStatusCode restStatusCode;
            
            public MoveFileActivity_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - MoveFileActivity_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public MoveFileActivity_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected string restAPIUri {
                get {
                    return ((string)(this.GetVariableValue((5 + this.locationsOffset))));
                }
            }
            
            protected Microsoft.Activities.DynamicValue restHttpHeaders {
                get {
                    return ((Microsoft.Activities.DynamicValue)(this.GetVariableValue((6 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Reflection.MethodInfo callInfo = typeof(string).GetMethod("Format", new System.Type[] {
                            typeof(string),
                            typeof(object[])});
                System.Linq.Expressions.Expression<System.Func<string>> executableExprTree = System.Linq.Expressions.Expression.Lambda<System.Func<string>>(System.Linq.Expressions.Expression.Call(null, callInfo, new System.Linq.Expressions.Expression[] {
                                    System.Linq.Expressions.Expression.Constant("{0}_api/web/lists/GetById(guid\'{1}\')/Items({2})/File/MoveTo(newUrl=\'{3}\',flags=" +
                                            "\'1\')", typeof(string)),
                                    System.Linq.Expressions.Expression.NewArrayInit(typeof(object), new System.Linq.Expressions.Expression[] {
                                                System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(MoveFileActivity.MoveFileActivity_TypedDataContext3_ForReadOnly)), typeof(MoveFileActivity.MoveFileActivity_TypedDataContext2_ForReadOnly).GetMethod("get_currentWebUri", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), null, new System.Type[0], null)),
                                                System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Field(System.Linq.Expressions.Expression.Constant(this, typeof(MoveFileActivity.MoveFileActivity_TypedDataContext3_ForReadOnly)), typeof(MoveFileActivity.MoveFileActivity_TypedDataContext1_ForReadOnly).GetField("ListId", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), typeof(object)),
                                                System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Field(System.Linq.Expressions.Expression.Constant(this, typeof(MoveFileActivity.MoveFileActivity_TypedDataContext3_ForReadOnly)), typeof(MoveFileActivity.MoveFileActivity_TypedDataContext2_ForReadOnly).GetField("sourceItemID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), typeof(object)),
                                                System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(MoveFileActivity.MoveFileActivity_TypedDataContext3_ForReadOnly)), typeof(MoveFileActivity.MoveFileActivity_TypedDataContext1_ForReadOnly).GetMethod("get_TargetFolder", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), null, new System.Type[0], null))})}));
                return base.RewriteExpressionTree(executableExprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr4Get() {
                return string.Format("{0}_api/web/lists/GetById(guid\'{1}\')/Items({2})/File/MoveTo(newUrl=\'{3}\',flags=" +
                        "\'1\')", this.currentWebUri, this.ListId, this.sourceItemID, this.TargetFolder);
            }
            
            public string ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> executableExprTree = ( () => this.restAPIUri );
                return base.RewriteExpressionTree(executableExprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr6Get() {
                return this.restAPIUri;
            }
            
            public string ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Activities.DynamicValue>> executableExprTree = ( () => this.restHttpHeaders );
                return base.RewriteExpressionTree(executableExprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Activities.DynamicValue __Expr8Get() {
                return this.restHttpHeaders;
            }
            
            public Microsoft.Activities.DynamicValue ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> executableExprTree = ( () => this.restAPIUri );
                return base.RewriteExpressionTree(executableExprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr10Get() {
                return this.restAPIUri;
            }
            
            public string ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            protected override void GetValueTypeValues() {
                this.restStatusCode = ((System.Net.HttpStatusCode)(this.GetVariableValue((7 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 8))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 8);
                }
                MoveFileActivity_TypedDataContext3_ForReadOnly.expectedLocationsCount = 8;
                if (((locationReferences[(offset + 5)].Name != "restAPIUri") 
                            || (locationReferences[(offset + 5)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "restHttpHeaders") 
                            || (locationReferences[(offset + 6)].Type != typeof(Microsoft.Activities.DynamicValue)))) {
                    return false;
                }
                if (((locationReferences[(offset + 7)].Name != "restStatusCode") 
                            || (locationReferences[(offset + 7)].Type != typeof(System.Net.HttpStatusCode)))) {
                    return false;
                }
                return MoveFileActivity_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
