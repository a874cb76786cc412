/*
 * Case ID, name and location of a production; Production extends these fields.
 */
using System;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class NewProduction
    {
        public int CaseID;
        public string Name;
        public string Location;
    }
}
