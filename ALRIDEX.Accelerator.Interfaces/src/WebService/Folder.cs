/*
 * A Case with a parent case ID defaulting to -1; the Case constructor runs first.
 */
using System;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class Folder : Case
    {
        public int ParentCaseID;

        public Folder()
        {
            ParentCaseID = -1;
        }
    }
}
