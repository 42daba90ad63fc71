// Stand-in for Windows Workflow Foundation's System.Activities, which Mono lacks and no registry serves.
// A plain engine that runs an activity tree in one pass, with only the members that MoveFileActivity,
// its XAML, the other stand-ins and the example use.
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Markup;

namespace System.Activities {
    
    /// <summary>
    /// A unit of work; unless it says otherwise, it runs the activity that implements it.
    /// </summary>
    [ContentProperty("Implementation")]
    public abstract class Activity {
        
        /// <summary>
        /// The activity that does this one's work: public, so that XAML can set it on the root.
        /// </summary>
        public Activity Implementation { get; set; }
        
        /// <summary>
        /// Runs the activity with the locations of the given context in scope.
        /// </summary>
        protected internal virtual void Execute(ActivityContext context) {
            this.Implementation.Execute(context);
        }
    }
    
    /// <summary>
    /// An activity that works out a value.
    /// </summary>
    public abstract class Activity<TResult> : Activity {
        
        /// <summary>
        /// Where the value goes when the activity runs as a step.
        /// </summary>
        public OutArgument<TResult> Result { get; set; }
        
        /// <summary>
        /// Runs the activity as a step: its value goes to Result.
        /// </summary>
        protected internal override void Execute(ActivityContext context) {
            context.SetValue(this.Result, this.Evaluate(context));
        }
        
        /// <summary>
        /// Works out the activity's value in the given context.
        /// </summary>
        protected internal abstract TResult Evaluate(ActivityContext context);
    }
    
    /// <summary>
    /// A value that flows into an activity.
    /// </summary>
    public abstract class InArgument {
        
        /// <summary>
        /// Works out the argument's value in the given context.
        /// </summary>
        public abstract object Get(ActivityContext context);
    }
    
    /// <summary>
    /// A value of type T that flows into an activity, worked out by its expression.
    /// </summary>
    [ContentProperty("Expression")]
    public sealed class InArgument<T> : InArgument {
        
        /// <summary>
        /// The activity that works out the value.
        /// </summary>
        public Activity<T> Expression { get; set; }
        
        /// <summary>
        /// Works out the argument's value in the given context.
        /// </summary>
        public override object Get(ActivityContext context) {
            return context.GetValue(this);
        }
    }
    
    /// <summary>
    /// A value that flows out of an activity.
    /// </summary>
    public abstract class OutArgument {
        
        internal abstract void Set(ActivityContext context, object value);
    }
    
    /// <summary>
    /// A value of type T that flows out of an activity, into the location that its expression gives.
    /// </summary>
    [ContentProperty("Expression")]
    public sealed class OutArgument<T> : OutArgument {
        
        /// <summary>
        /// The activity that gives the location the value goes to.
        /// </summary>
        public Activity<Location<T>> Expression { get; set; }
        
        internal override void Set(ActivityContext context, object value) {
            context.SetValue(this, (T)value);
        }
    }
    
    /// <summary>
    /// Where a value is kept.
    /// </summary>
    public abstract class Location {
        
        /// <summary>
        /// The value kept here.
        /// </summary>
        public object Value {
            get {
                return this.ValueCore;
            }
            set {
                this.ValueCore = value;
            }
        }
        
        /// <summary>
        /// The value kept here, as the typed location keeps it.
        /// </summary>
        protected abstract object ValueCore { get; set; }
    }
    
    /// <summary>
    /// Where a value of type T is kept; it starts at default(T).
    /// </summary>
    public class Location<T> : Location {
        
        private T value;
        
        /// <summary>
        /// The value kept here.
        /// </summary>
        public new virtual T Value {
            get {
                return this.value;
            }
            set {
                this.value = value;
            }
        }
        
        /// <summary>
        /// The value kept here, as an object.
        /// </summary>
        protected override object ValueCore {
            get {
                return this.Value;
            }
            set {
                this.Value = (T)value;
            }
        }
    }
    
    /// <summary>
    /// A named, typed location that expressions can use: a root argument or a variable.
    /// </summary>
    public class LocationReference {
        
        internal LocationReference(string name, Type type) {
            this.Name = name;
            this.Type = type;
        }
        
        /// <summary>
        /// The name that expressions use.
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// The type of the value kept.
        /// </summary>
        public Type Type { get; private set; }
    }
    
    /// <summary>
    /// A variable of type T, in scope in the activity that declares it.
    /// </summary>
    public sealed class Variable<T> : LocationReference {
        
        /// <summary>
        /// Initializes a new instance of the Variable class.
        /// </summary>
        public Variable() : base(null, typeof(T)) {
        }
    }
    
    /// <summary>
    /// The environment an activity runs in: the locations in scope, the root and the host's extensions.
    /// </summary>
    public class ActivityContext {
        
        private readonly Dictionary<LocationReference, Location> locations = new Dictionary<LocationReference, Location>();
        
        private readonly ICollection<object> extensions;
        
        internal ActivityContext(Activity root, ICollection<object> extensions) {
            this.Root = root;
            this.extensions = extensions;
            this.LocationReferences = new List<LocationReference>();
        }
        
        internal Activity Root { get; private set; }
        
        internal List<LocationReference> LocationReferences { get; private set; }
        
        internal CompiledDataContext[] DataContexts { get; set; }
        
        /// <summary>
        /// Works out the value of an argument in this context.
        /// </summary>
        public T GetValue<T>(InArgument<T> argument) {
            return argument.Expression.Evaluate(this);
        }
        
        /// <summary>
        /// Puts a value into the location of an argument in this context.
        /// </summary>
        public void SetValue<T>(OutArgument<T> argument, T value) {
            argument.Expression.Evaluate(this).Value = value;
        }
        
        /// <summary>
        /// Gives the extension of type T that the host handed to the run.
        /// </summary>
        public T GetExtension<T>() where T : class {
            return this.extensions.OfType<T>().FirstOrDefault();
        }
        
        internal Location GetLocation(LocationReference reference) {
            return this.locations[reference];
        }
        
        internal ActivityContext Push(IEnumerable<LocationReference> references) {
            ActivityContext scope = new ActivityContext(this.Root, this.extensions);
            scope.LocationReferences.AddRange(this.LocationReferences);
            foreach (KeyValuePair<LocationReference, Location> location in this.locations) {
                scope.locations.Add(location.Key, location.Value);
            }
            foreach (LocationReference reference in references) {
                scope.LocationReferences.Add(reference);
                scope.locations.Add(reference, (Location)Activator.CreateInstance(typeof(Location<>).MakeGenericType(reference.Type)));
            }
            return scope;
        }
        
        internal object InvokeExpression(string expressionText, bool isReference) {
            ICompiledExpressionRoot root = (ICompiledExpressionRoot)this.Root;
            int expressionId;
            if (!root.CanExecuteExpression(expressionText, isReference, this.LocationReferences, out expressionId)) {
                throw new InvalidOperationException("No compiled expression matches '" + expressionText + "'.");
            }
            return root.InvokeExpression(expressionId, this.LocationReferences, this);
        }
    }
    
    /// <summary>
    /// Runs a workflow to its end on the calling thread.
    /// </summary>
    public sealed class WorkflowInvoker {
        
        private readonly Activity workflow;
        
        /// <summary>
        /// Initializes a new instance of the WorkflowInvoker class for the given root activity.
        /// </summary>
        public WorkflowInvoker(Activity workflow) {
            this.workflow = workflow;
            this.Extensions = new Collection<object>();
        }
        
        /// <summary>
        /// The host's objects that the activities can ask for.
        /// </summary>
        public Collection<object> Extensions { get; private set; }
        
        /// <summary>
        /// Binds the inputs by name to the root's InArgument properties, which come into scope last declared first,
        /// and runs the root; an activity's failure is thrown.
        /// </summary>
        public void Invoke(IDictionary<string, object> inputs) {
            List<LocationReference> arguments = this.workflow.GetType().GetProperties()
                .Where(property => property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(InArgument<>))
                .Reverse()
                .Select(property => new LocationReference(property.Name, property.PropertyType.GetGenericArguments()[0]))
                .ToList();
            ActivityContext context = new ActivityContext(this.workflow, this.Extensions).Push(arguments);
            foreach (LocationReference argument in arguments) {
                object value;
                if (inputs.TryGetValue(argument.Name, out value)) {
                    context.GetLocation(argument).Value = value;
                }
            }
            this.workflow.Execute(context);
        }
    }
}
