namespace ALRIDEX.Accelerator.Messages
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   The module reads its texts by key through ResourceManager.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class RolesModuleResource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal RolesModuleResource()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ALRIDEX.Accelerator.Messages.Client.RolesModuleResource", typeof(RolesModuleResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }
}
