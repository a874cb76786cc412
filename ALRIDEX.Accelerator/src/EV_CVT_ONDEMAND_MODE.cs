/// <summary>
/// On-demand conversion modes passed to GetOnlineAttachmentAsHTML: HTML, text or none, numbered
/// 0–2.
/// </summary>
public enum EV_CVT_ONDEMAND_MODE {
	CVT_ONDEMAND_HTML,
	CVT_ONDEMAND_TEXT,
	CVT_ONDEMAND_NONE
}
