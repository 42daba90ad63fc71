// Stand-in for System.Activities' statements and expressions (Windows Workflow Foundation, not in Mono):
// Sequence, Assign, Literal, CSharpValue and CSharpReference, as MoveFileActivity's XAML uses them.
using System.Activities;
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace System.Activities.Statements {
    
    /// <summary>
    /// Runs its activities in order, with its variables in scope.
    /// </summary>
    [ContentProperty("Activities")]
    public sealed class Sequence : Activity {
        
        /// <summary>
        /// The variables in scope in the sequence, each starting at its type's default.
        /// </summary>
        public Collection<LocationReference> Variables { get; } = new Collection<LocationReference>();
        
        /// <summary>
        /// The activities to run.
        /// </summary>
        public Collection<Activity> Activities { get; } = new Collection<Activity>();
        
        /// <summary>
        /// Runs the activities in a scope that adds the sequence's variables.
        /// </summary>
        protected internal override void Execute(ActivityContext context) {
            ActivityContext scope = context.Push(this.Variables);
            foreach (Activity activity in this.Activities) {
                activity.Execute(scope);
            }
        }
    }
    
    /// <summary>
    /// Puts a value into a location.
    /// </summary>
    public sealed class Assign : Activity {
        
        /// <summary>
        /// Where the value goes.
        /// </summary>
        public OutArgument To { get; set; }
        
        /// <summary>
        /// The value.
        /// </summary>
        public InArgument Value { get; set; }
        
        /// <summary>
        /// Puts the value into the location.
        /// </summary>
        protected internal override void Execute(ActivityContext context) {
            this.To.Set(context, this.Value.Get(context));
        }
    }
}

namespace System.Activities.Expressions {
    
    /// <summary>
    /// A constant value.
    /// </summary>
    public sealed class Literal<T> : Activity<T> {
        
        /// <summary>
        /// The value.
        /// </summary>
        public T Value { get; set; }
        
        /// <summary>
        /// Gives the value.
        /// </summary>
        protected internal override T Evaluate(ActivityContext context) {
            return this.Value;
        }
    }
}

namespace Microsoft.CSharp.Activities {
    
    /// <summary>
    /// A C# expression's value, worked out by the root's compiled expressions.
    /// </summary>
    [ContentProperty("ExpressionText")]
    public sealed class CSharpValue<TResult> : Activity<TResult> {
        
        /// <summary>
        /// The expression, as the compiled expressions know it.
        /// </summary>
        public string ExpressionText { get; set; }
        
        /// <summary>
        /// Works out the expression's value.
        /// </summary>
        protected internal override TResult Evaluate(ActivityContext context) {
            return (TResult)context.InvokeExpression(this.ExpressionText, false);
        }
    }
    
    /// <summary>
    /// The location a C# expression names, given by the root's compiled expressions.
    /// </summary>
    [ContentProperty("ExpressionText")]
    public sealed class CSharpReference<TResult> : Activity<Location<TResult>> {
        
        /// <summary>
        /// The expression, as the compiled expressions know it.
        /// </summary>
        public string ExpressionText { get; set; }
        
        /// <summary>
        /// Gives the expression's location.
        /// </summary>
        protected internal override Location<TResult> Evaluate(ActivityContext context) {
            return (Location<TResult>)context.InvokeExpression(this.ExpressionText, true);
        }
    }
}
