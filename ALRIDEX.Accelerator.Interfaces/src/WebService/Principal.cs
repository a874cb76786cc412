/*
 * A login string paired with a separate display name.
 */
using System;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class Principal
    {
        public string Login;
        public string DisplayName;
    }
}
