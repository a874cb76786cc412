/*
 * Defines a mark by an int ID, a name, a description and a MarkStatus.
 */
using System;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class Mark
    {
        public int ID;
        public MarkStatus Status;
        public string Name;
        public string Description;
    }
}
