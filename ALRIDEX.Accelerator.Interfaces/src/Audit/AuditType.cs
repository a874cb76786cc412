namespace ALRIDEX.Accelerator.Audit
{
    public enum AuditType
    {
        /// <summary>
        /// Only Unspecified is 0; the real types occupy 1050 to 1060.
        /// </summary>
        Unspecified = 0,
        Tag = 1050,
        Mark = 1051,
        Search = 1052,
        Rule = 1053,
        Item = 1054,
        Production = 1055,
        ItemMarkAccepted = 1056,
        ItemTagAccepted = 1057,
        MessageAnnotationAdd = 1058,
        MessageAnnotationDelete = 1059,
        MessageAnnotationAddAccepted = 1060
    }
}
