// Stand-in for System.Activities.XamlIntegration (Windows Workflow Foundation, not in Mono): loading an
// activity's XAML into its instance, and what the C# that XamlBuildTask generates for compiled expressions calls.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xaml;
using System.Xml;

namespace System.Activities.XamlIntegration {
    
    /// <summary>
    /// A root activity that carries its own compiled expressions.
    /// </summary>
    public interface ICompiledExpressionRoot {
        
        /// <summary>
        /// Tells whether an expression of the given text is compiled for the given locations, and its id.
        /// </summary>
        bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId);
        
        /// <summary>
        /// Works out a compiled expression: a value, or a location for a reference.
        /// </summary>
        object InvokeExpression(int expressionId, IList<LocationReference> locations, ActivityContext activityContext);
    }
    
    /// <summary>
    /// The locations that a compiled expression reads and writes, by their index in scope.
    /// </summary>
    public abstract class CompiledDataContext {
        
        private readonly IList<Location> locations;
        
        /// <summary>
        /// Initializes a data context over the locations that the references have in the given context.
        /// </summary>
        protected CompiledDataContext(IList<LocationReference> locationReferences, ActivityContext activityContext) : 
                this(locationReferences.Select(activityContext.GetLocation).ToList()) {
        }
        
        /// <summary>
        /// Initializes a data context over the given locations.
        /// </summary>
        protected CompiledDataContext(IList<Location> locations) {
            this.locations = locations;
        }
        
        /// <summary>
        /// Initializes a data context that only builds expression trees: it holds no locations.
        /// </summary>
        protected CompiledDataContext(IList<LocationReference> locationReferences) {
        }
        
        /// <summary>
        /// Gives the data contexts of the scope that the given context runs in, made once for that scope.
        /// </summary>
        public static CompiledDataContext[] GetCompiledDataContextCache(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
            if (activityContext.DataContexts == null) {
                activityContext.DataContexts = new CompiledDataContext[compiledDataContextCount];
            }
            return activityContext.DataContexts;
        }
        
        /// <summary>
        /// Gives what the data context cache is kept for: here, the compiled root itself.
        /// </summary>
        public static object GetDataContextActivities(Activity compiledRoot, bool forImplementation) {
            return compiledRoot;
        }
        
        /// <summary>
        /// Gives a location that reads and writes through the given compiled getter and setter.
        /// </summary>
        public Location<T> GetLocation<T>(Func<T> getMethod, Action<T> setMethod, int expressionId, Activity compiledRootActivity, ActivityContext activityContext) {
            return this.GetLocation(getMethod, setMethod);
        }
        
        /// <summary>
        /// Gives a location that reads and writes through the given compiled getter and setter.
        /// </summary>
        public Location<T> GetLocation<T>(Func<T> getMethod, Action<T> setMethod) {
            return new ExpressionLocation<T>(getMethod, setMethod);
        }
        
        /// <summary>
        /// Reads the value at the given index.
        /// </summary>
        protected object GetVariableValue(int index) {
            return this.locations[index].Value;
        }
        
        /// <summary>
        /// Writes the value at the given index.
        /// </summary>
        protected void SetVariableValue(int index, object value) {
            this.locations[index].Value = value;
        }
        
        /// <summary>
        /// Reads the value-typed locations into fields; the generated data contexts override it.
        /// </summary>
        protected virtual void GetValueTypeValues() {
        }
        
        /// <summary>
        /// Writes the value-typed fields back to their locations; the generated data contexts override it.
        /// </summary>
        protected virtual void SetValueTypeValues() {
        }
        
        /// <summary>
        /// Gives the expression tree of a compiled expression, unchanged.
        /// </summary>
        protected Expression RewriteExpressionTree(Expression originalExpression) {
            return originalExpression;
        }
        
        private sealed class ExpressionLocation<T> : Location<T> {
            
            private readonly Func<T> getMethod;
            
            private readonly Action<T> setMethod;
            
            public ExpressionLocation(Func<T> getMethod, Action<T> setMethod) {
                this.getMethod = getMethod;
                this.setMethod = setMethod;
            }
            
            public override T Value {
                get {
                    return this.getMethod();
                }
                set {
                    this.setMethod(value);
                }
            }
        }
    }
    
    /// <summary>
    /// Loads activities from XAML.
    /// </summary>
    public static class ActivityXamlServices {
        
        /// <summary>
        /// Loads the component's embedded "TypeName.g.xaml" into the given instance, with the schema context
        /// that the component assembly's XamlStaticHelperNamespace._XamlStaticHelper gives.
        /// </summary>
        public static void InitializeComponent(Type componentType, object componentInstance) {
            Assembly assembly = componentType.Assembly;
            XamlSchemaContext schemaContext = (XamlSchemaContext)assembly.GetType("XamlStaticHelperNamespace._XamlStaticHelper")
                .GetProperty("SchemaContext", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            XamlXmlReaderSettings readerSettings = new XamlXmlReaderSettings();
            readerSettings.LocalAssembly = assembly;
            readerSettings.AllowProtectedMembersOnRoot = true;
            XamlObjectWriterSettings writerSettings = new XamlObjectWriterSettings();
            writerSettings.RootObjectInstance = componentInstance;
            using (XmlReader xml = XmlReader.Create(assembly.GetManifestResourceStream(componentType.FullName + ".g.xaml")))
            using (XamlXmlReader reader = new XamlXmlReader(xml, schemaContext, readerSettings))
            using (XamlObjectWriter writer = new XamlObjectWriter(schemaContext, writerSettings)) {
                XamlServices.Transform(reader, writer);
            }
        }
    }
}
