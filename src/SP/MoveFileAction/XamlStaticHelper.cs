namespace XamlStaticHelperNamespace {
    
    /// <summary>
    /// Gives the schema context that MoveFileActivity's XAML is loaded with.
    /// </summary>
    internal static class _XamlStaticHelper {
        
        /// <summary>
        /// The schema context, resolving types by the assemblies that the XAML names.
        /// </summary>
        internal static System.Xaml.XamlSchemaContext SchemaContext { get; } = new System.Xaml.XamlSchemaContext();
    }
}
