namespace Accelerator.Client.Review
{
    /// <summary>
    ///   A strongly-typed resource class for the review module's settings that are not
    ///   translated: the language folder of the reading pane's HTML resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class NonTranslatedResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal NonTranslatedResources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Accelerator.Client.Review.NonTranslatedResources", typeof(NonTranslatedResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string Review_HTMLResourcesLanguagePath
        {
            get { return ResourceManager.GetString("Review_HTMLResourcesLanguagePath"); }
        }
    }
}
