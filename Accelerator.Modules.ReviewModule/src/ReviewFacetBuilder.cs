/*
 * Builds the filter facets shown beside a review list. Each facet pairs a column ID with a
 * localized caption, a value type and a population mode; static facets get their values built
 * here, and dynamic ones get none. GetFacets builds every candidate facet on each call. It then
 * picks a subset by review mode, Discovery flag and analytics flag, and strips any facet whose ID
 * is in the hide list given to the constructor. That hide list is the only state kept between
 * calls. The two static helpers let callers test a built collection for selections in facets that
 * only the analytics set carries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Accelerator.Client.Common;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Review
{
	/// <summary>
	/// Keeps no state besides the hide list, so one instance can build facets repeatedly, and every
	/// GetFacets call creates new Facet objects.
	/// </summary>
	public class ReviewFacetBuilder
	{
		//////////////
		// private data
		//


		string m_facetsToHideCSV;

		//////////////
		// Constructiom
		//

		public ReviewFacetBuilder(string facetsToHideCSV)
		{
			// Kept as raw text and parsed again on every RemoveForbiddenFacets call; null or empty
			// means nothing is hidden.
			m_facetsToHideCSV = facetsToHideCSV;
		}

		//////////////////
		// Public methods
		//

		public FacetCollection GetFacets(ReviewMode reviewMode, ReviewEscalationMode escalationMode, 
										int containerID, bool bAnalyticsEnabled, ReviewModel model)
		{
			// Only Review and SearchPreview are handled, and this check runs before model is read,
			// so any other mode fails here even when model is null.
			if (reviewMode != ReviewMode.Review && reviewMode != ReviewMode.SearchPreview)
			{
				throw new ArgumentException("reviewMode");
			}

			// In Review mode this flag picks the marking facet's population, caption and
			// expansion, and which facet set is returned; model is read again for the escalation
			// and appraisal lists in both modes.
			bool isDiscovery = model.IsDiscovery;

			// Filled only at the end; every candidate facet is built first so the same Facet
			// object can appear in several of the sets chosen below.
			FacetCollection facets = new FacetCollection();

			// Lower bound for the two open-ended older-dates values built below.
			DateTime minSQLDate = CurrentTimeZoneConversion.SQLMinDate;

			// Not shown in the filter panel, and returned only in the Discovery and analytics
			// sets.
			var principalFacet = new Facet("principalid", RRes.Get("Review_AssignedTo")) { DisplayInFilterPanel = false };
			
			// Stays null in SearchPreview mode; the SearchPreview set below does not include it.
			Facet markingFacet = null;
			FacetValueCollection markingFacetValues;			

			if (reviewMode == ReviewMode.Review)
			{

				markingFacetValues = new FacetValueCollection();

				// Discovery marks are left to the dynamic population, so no values are built for
				// them here.
				if (isDiscovery)
				{
					markingFacet = new Facet("markingid", RRes.Get("Review_Mark"), FacetValueType.Integer, FacetPopulation.VariableDynamic);

				}
				else
				{
					// Non-Discovery marks are static, so the whole list is fetched now rather than
					// filled later.
					markingFacet = new Facet("markingid", RRes.Get("Review_Mark"), FacetValueType.Integer, FacetPopulation.VariableStatic);
					
					// MaxValuesToDisplay property added to Facets by request Bug 8793
					markingFacet.MaxValuesToDisplay = int.MaxValue;

					// This principal ID is passed as is to fetch markings of type Mark; each
					// returned marking becomes one value whose key is its ID as text and whose
					// caption is its name.
					int principalId = -999;
					MarkingEntity[] markings = model.RBOMarks.GetReviewerMarkings(principalId, MarkingTypeEnum.Mark);
					foreach (MarkingEntity marking in markings)
					{
						markingFacetValues.Add(new FacetValue(markingFacet, marking.ID.ToString(), marking.Name, marking.ID));
					}
					markingFacet.FacetValues = markingFacetValues;

					// Zero values are always included
					markingFacet.DisplayZeroValues = true;

				}

				// Expanded only for non-Discovery standard review: Discovery stays collapsed in
				// any escalation mode, and non-Discovery escalation review also stays collapsed,
				// where the escalation facet is expanded instead.
				markingFacet.InitiallyExpanded = !isDiscovery && escalationMode == ReviewEscalationMode.StandardReview;
				// The facets should obviously be renamed Marks and Statuses to avoid confusing people using Discovery mode
				// and regular review modes. This would require that we update the resource strings:
				// 3) REVIEW_MARK to "Mark"
				// 4) REVIEW_STATUS to "Status"
				// In the English version that are already the strings, but for the localized files we would have
				// to update them. Since no localization work is planned for now, we are just
				// changin the text at run-time (which is uglier, imo).
				markingFacet.DisplayName = isDiscovery ? RRes.Get("Review_Mark") : RRes.Get("Review_Status");

			}


			// Fixed status list added in the order 1, 2, 3, 6, 5, with each key being the same
			// number as text.
			Facet markStatusFacet = new Facet("markstatusid", RRes.Get("Review_Status"), FacetValueType.Integer, FacetPopulation.FixedStatic);
			FacetValueCollection markStatusValues = new FacetValueCollection();
			markStatusValues.Add(new FacetValue(markStatusFacet, "1", RRes.Get("Review_Unreviewed"), 1));
			markStatusValues.Add(new FacetValue(markStatusFacet, "2", RRes.Get("Review_Pending"), 2));
			markStatusValues.Add(new FacetValue(markStatusFacet, "3", RRes.Get("Review_Reviewed"), 3));
			markStatusValues.Add(new FacetValue(markStatusFacet, "6", RRes.Get("Review_Questioned"), 6));
			markStatusValues.Add(new FacetValue(markStatusFacet, "5", RRes.Get("Review_Produced"), 5));
			markStatusFacet.FacetValues = markStatusValues;
			// This is to pass the test case that expects that both of these facets are expanded.
			markStatusFacet.InitiallyExpanded = true;
			markStatusFacet.DisplayZeroValues = true;



			// Dynamic facets: created with no values here.
			Facet searchFacet = new Facet("searchid", RRes.Get("Review_Search"), FacetValueType.Integer, FacetPopulation.VariableDynamic);
			Facet scheduledSearchFacet = new Facet("scheduledsearchid", RRes.Get("Review_ScheduledSearch"), FacetValueType.Integer, FacetPopulation.VariableDynamic);

			
			// Date tree: Today, Yesterday, then ten year nodes from the current year down, each
			// holding its quarters, months and days, and finally one bucket for everything older.
			Facet dateFacet = new Facet("maildate", RRes.Get("Review_Date"), FacetValueType.DateRange, FacetPopulation.VariableStatic);
			{
				// MaxValuesToDisplay property added to Facets by request Bug 8793
				dateFacet.MaxValuesToDisplay = int.MaxValue;
				FacetValueCollection vals = new FacetValueCollection();
				vals.Add(new FacetValue(dateFacet, "1", RRes.Get("Review_Today"), new FacetValueRange<DateTime>(1, DateTime.Today.Date, EndOfDay(DateTime.Today.Date))));
				// Today and Yesterday each run from midnight to 23:59:59 of their day through
				// EndOfDay.
				DateTime yesterday = DateTime.Today.Date - TimeSpan.FromDays(1);
				vals.Add(new FacetValue(dateFacet, "2", RRes.Get("Review_Yesterday"), new FacetValueRange<DateTime>(2, yesterday, EndOfDay(yesterday))));
				int curYear = DateTime.Today.Year;
				// The loop stops before oldestYear, so ten years get their own node and oldestYear
				// itself falls into the closing older-dates bucket.
				int oldestYear = curYear - 10;
				string dateFormat = RRes.Get("Review_DateFacetDayFormat");
				string quarterFormat = RRes.Get("Review_QuarterFormat");
				for (int year = curYear; year > oldestYear; year--)
				{
					FacetValue fvYear = new FacetValue(dateFacet, year.ToString(), year.ToString(), new FacetValueRange<DateTime>(year, new DateTime(year, 1, 1, 0, 0, 0, DateTimeKind.Local), EndOfDay(new DateTime(year, 12, 31))));
					for (int quarter = 1; quarter <= 4; quarter++)
					{
						// Quarter q starts at month 3q-2: quarter 2 gives startMonth 4 and
						// endMonth 6, and quarter 4 gives 10 and 12.
						int startMonth = quarter * 3 - 2;
						int endMonth = startMonth + 2;
						// Child keys append digits without padding. For year Y, quarter 2 is Y
						// then 2, April appends 4 and day 5 appends 5. The longest key (a
						// four-digit year, quarter 4, month 12 and a two-digit day) has nine
						// digits, so it still fits the Int32 passed to each range.
						string q = year.ToString()+quarter.ToString();
						FacetValue fvQ = new FacetValue(dateFacet, q, string.Format(quarterFormat, quarter), new FacetValueRange<DateTime>(Convert.ToInt32(q), new DateTime(year, startMonth, 1), EndOfDay(new DateTime(year, endMonth, DateTime.DaysInMonth(year, endMonth)))));
						fvYear.ImmediateChildren.Add(fvQ);
						for (int month = startMonth; month <= endMonth; month++)
						{
							string m = q + month.ToString();
							int mdays = DateTime.DaysInMonth(year, month);
							// Month captions come from the current culture's month names, so the
							// tree follows the user's locale; month-1 is used because the array is
							// zero based.
							string monthName = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[month - 1];
							FacetValue fvMonth = new FacetValue(dateFacet, m, monthName, new FacetValueRange<DateTime>(Convert.ToInt32(m), new DateTime(year, month, 1, 0, 0, 0, DateTimeKind.Local), EndOfDay(new DateTime(year, month, mdays))));
							fvQ.ImmediateChildren.Add(fvMonth);
							// Day count comes from DaysInMonth, so February gets 28 or 29 day
							// nodes depending on the year.
							for (int day = 1; day <= mdays; day++)
							{
								string d = m + day.ToString();
								DateTime dt = new DateTime(year, month, day, 0, 0, 0, DateTimeKind.Local);
								DateTime edt = EndOfDay(dt);
								string dl = dt.ToString(dateFormat);
								FacetValue fvDay = new FacetValue(dateFacet, d, dl, new FacetValueRange<DateTime>(Convert.ToInt32(d), dt, edt));
								fvMonth.ImmediateChildren.Add(fvDay);
							}
						}
					}
					// A year node is added only after its whole quarter, month and day subtree is
					// filled.
					vals.Add(fvYear);
				}
				// Keyed by oldestYear as text and running from the SQL minimum date to the end of
				// 31 December of oldestYear, so it covers that year and everything before it.
				FacetValue fvBeginningOfTime = new FacetValue(dateFacet, oldestYear.ToString(), string.Format(RRes.Get("Review_AndEarlier"), oldestYear), new FacetValueRange<DateTime>(oldestYear, minSQLDate, EndOfDay(new DateTime(oldestYear, 12, 31))));
				vals.Add(fvBeginningOfTime);
				dateFacet.FacetValues = vals;
			}

			// Relative capture-date windows keyed by words rather than numbers; all except the
			// last end at the end of today.
			Facet captureDateFacet = new Facet("capturedate", RRes.Get("Review_CaptureDate"), FacetValueType.DateRange, FacetPopulation.FixedStatic);
			captureDateFacet.MaxValuesToDisplay = int.MaxValue;
			FacetValueCollection captureVals = new FacetValueCollection();
			DateTime endOfDayToday = EndOfDay(DateTime.Today.Date);
			captureVals.Add(new FacetValue(captureDateFacet, "today", RRes.Get("Review_Today"), new FacetValueRange<DateTime>("today", DateTime.Today.Date, endOfDayToday)));
			captureVals.Add(new FacetValue(captureDateFacet, "yesterday", RRes.Get("Review_Yesterday"), new FacetValueRange<DateTime>("yesterday", DateTime.Today.Date - TimeSpan.FromDays(1), EndOfDay(DateTime.Today.Date - TimeSpan.FromDays(1)))));
			// Each last-N-days window starts at midnight N days back, so last7days runs from today
			// minus 7 at 00:00 to today at 23:59:59.
			captureVals.Add(new FacetValue(captureDateFacet, "last7days", RRes.Get("Review_Last7Days"), new FacetValueRange<DateTime>("last7days", DateTime.Today.Date - TimeSpan.FromDays(7), endOfDayToday)));
			captureVals.Add(new FacetValue(captureDateFacet, "last14days", RRes.Get("Review_Last14Days"), new FacetValueRange<DateTime>("last14days", DateTime.Today.Date - TimeSpan.FromDays(14), endOfDayToday)));
			captureVals.Add(new FacetValue(captureDateFacet, "last28days", RRes.Get("Review_Last28Days"), new FacetValueRange<DateTime>("last28days", DateTime.Today.Date - TimeSpan.FromDays(28), endOfDayToday)));
			// Ends at the end of the day 29 days back, the day before last28days starts, so the
			// two windows do not overlap.
			captureVals.Add(new FacetValue(captureDateFacet, "morethan28days", RRes.Get("Review_GreaterThan28DaysAgo"), new FacetValueRange<DateTime>("morethan28days", minSQLDate, EndOfDay(DateTime.Today.Date - TimeSpan.FromDays(29)))));
			captureDateFacet.FacetValues = captureVals;


			// A single string facet for the author; the separate author name, address and domain
			// facets are built later and used through the group and the analytics set.
			Facet authorFacet = new Facet("author", RRes.Get("Review_Author"), FacetValueType.String, FacetPopulation.VariableDynamic);
			Facet typeFacet = new Facet("type", RRes.Get("Review_Type"), FacetValueType.Integer, FacetPopulation.FixedStatic);
			FacetValueCollection filterMessageType = new FacetValueCollection();
			// One value per enum member, keyed by its integer value as text, so a new member adds
			// a value here with no other change; direction and policy action below work the same
			// way.
			foreach (MessageType t in Enum.GetValues(typeof(MessageType)))
			{
				filterMessageType.Add(new FacetValue(typeFacet, ((int)t).ToString(), Capture.MessageTypeDesc(t), (int)t));
			}
			typeFacet.FacetValues = filterMessageType;
			typeFacet.IsRarelyUsed = true;
			
			Facet directionFacet = new Facet("direction", RRes.Get("Review_Direction"), FacetValueType.Integer, FacetPopulation.FixedStatic);
			FacetValueCollection filterDirection = new FacetValueCollection();
			foreach (MessageDirection t in Enum.GetValues(typeof(MessageDirection)))
			{
				filterDirection.Add(new FacetValue(directionFacet, ((int)t).ToString(), Capture.MessageDirectionDesc(t), (int)t));
			}
			directionFacet.FacetValues = filterDirection;
			directionFacet.IsRarelyUsed = true;
			
			Facet policyActionFacet = new Facet("policyaction", RRes.Get("Review_PolicyAction"), FacetValueType.Integer, FacetPopulation.FixedStatic);
			FacetValueCollection filterPolicyAction = new FacetValueCollection();
			foreach (PolicyAction t in Enum.GetValues(typeof(PolicyAction)))
			{
				filterPolicyAction.Add(new FacetValue(policyActionFacet, ((int)t).ToString(), PolicyActionHelper.GetPolicyActionString(t), (int)t));
			}
			policyActionFacet.FacetValues = filterPolicyAction;
			policyActionFacet.IsRarelyUsed = true;
			
			Facet policyFacet = new Facet("policyid", RRes.Get("Review_Policy"), FacetValueType.Integer, FacetPopulation.VariableDynamic);
			policyFacet.IsRarelyUsed = true;
			
			// Dynamic, with captions read from the PrincipalName column; the escalation owner,
			// escalated-by and appraiser facets use the same column.
			Facet reviewerFacet = new Facet("reviewerid", RRes.Get("Review_LastMarkedBy"), FacetValueType.Integer, FacetPopulation.VariableDynamic) { DisplayNameColumn = "PrincipalName" };
			reviewerFacet.IsRarelyUsed = true;
			
			// No comment matches exactly -1, and any comment matches 0 through int.MaxValue; each
			// key is the lower bound as text.
			Facet commentFacet = new Facet("commentid", RRes.Get("Review_Comment"), FacetValueType.IntegerRange, FacetPopulation.FixedStatic);
			FacetValueCollection filterComments = new FacetValueCollection();
			filterComments.Add(new FacetValue(commentFacet, "-1", RRes.Get("Review_NoComment"), new FacetValueRange<int>(-1, -1, -1)));
			filterComments.Add(new FacetValue(commentFacet, "0", RRes.Get("Review_Comment"), new FacetValueRange<int>(0, 0, int.MaxValue)));
			commentFacet.FacetValues = filterComments;
			commentFacet.IsRarelyUsed = true;
			
			Facet legalHoldFacet = new Facet("legalstatus", RRes.Get("Review_LegalHoldStatus"), FacetValueType.Integer, FacetPopulation.FixedStatic);
			FacetValueCollection filterlegal = new FacetValueCollection();			
			// Each key is its integer status as text, and the values are added in this order, not
			// in numeric order.
			filterlegal.Add(new FacetValue(legalHoldFacet, "420", RRes.Get("Review_LegalHoldItemStatus_NoHold"), 420));
			filterlegal.Add(new FacetValue(legalHoldFacet, "426", RRes.Get("Review_LegalHoldItemStatus_Hold"), 426));
			filterlegal.Add(new FacetValue(legalHoldFacet, "425", RRes.Get("Review_LegalHoldItemStatus_HoldError"), 425));
			filterlegal.Add(new FacetValue(legalHoldFacet, "421", RRes.Get("Review_LegalHoldItemStatus_ToAddHold"), 421));
			filterlegal.Add(new FacetValue(legalHoldFacet, "422", RRes.Get("Review_LegalHoldItemStatus_AddingHold"), 422));
			filterlegal.Add(new FacetValue(legalHoldFacet, "423", RRes.Get("Review_LegalHoldItemStatus_ToRemoveHold"), 423));
			filterlegal.Add(new FacetValue(legalHoldFacet, "424", RRes.Get("Review_LegalHoldItemStatus_RemovingHold"), 424));
			filterlegal.Add(new FacetValue(legalHoldFacet, "427", RRes.Get("Review_LegalHoldItemStatus_ItemDeleted"), 427));
			legalHoldFacet.FacetValues = filterlegal;
			legalHoldFacet.IsRarelyUsed = true;
			
			Facet sizeFacet = new Facet("size", RRes.Get("Review_SizeKBytes"), FacetValueType.IntegerRange, FacetPopulation.FixedStatic);
			FacetValueCollection filterSize = new FacetValueCollection();
			// Inclusive ranges whose caption key names kilobytes; -0 is just 0, so the buckets are
			// 0-9, 10-49, 50-199, 200-999 and 1000 upward, with no gap between whole numbers.
			filterSize.Add(new FacetValue(sizeFacet, "1", "0 - 9", new FacetValueRange<int>(1, -0, 9)));
			filterSize.Add(new FacetValue(sizeFacet, "2", "10 - 49", new FacetValueRange<int>(2, 10, 49)));
			filterSize.Add(new FacetValue(sizeFacet, "3", "50 - 199", new FacetValueRange<int>(3, 50, 199)));
			filterSize.Add(new FacetValue(sizeFacet, "4", "200 - 999", new FacetValueRange<int>(4, 200, 999)));
			filterSize.Add(new FacetValue(sizeFacet, "5", "1000+", new FacetValueRange<int>(5, 1000, int.MaxValue)));
			sizeFacet.FacetValues = filterSize;
			sizeFacet.IsRarelyUsed = true;

			Facet attachmentsFacet = new Facet("numattachments", RRes.Get("Review_NumberOfAttachments"), FacetValueType.IntegerRange, FacetPopulation.FixedStatic);
			FacetValueCollection attachmentCounts = new FacetValueCollection();
			// Keys 1 to 5 are bucket numbers, not counts; the last bucket matches four or more.
			attachmentCounts.Add(new FacetValue(attachmentsFacet, "1", "0", new FacetValueRange<int>(1, 0, 0)));
			attachmentCounts.Add(new FacetValue(attachmentsFacet, "2", "1", new FacetValueRange<int>(2, 1, 1)));
			attachmentCounts.Add(new FacetValue(attachmentsFacet, "3", "2", new FacetValueRange<int>(3, 2, 2)));
			attachmentCounts.Add(new FacetValue(attachmentsFacet, "4", "3", new FacetValueRange<int>(4, 3, 3)));
			attachmentCounts.Add(new FacetValue(attachmentsFacet, "5", "4+", new FacetValueRange<int>(5, 4, int.MaxValue)));
			attachmentsFacet.FacetValues = attachmentCounts;
			attachmentsFacet.IsRarelyUsed = true;
			
			Facet captureTypeFacet = new Facet("capturetype", RRes.Get("Review_CaptureMethod"), FacetValueType.Integer, FacetPopulation.FixedStatic);
			FacetValueCollection captureTypes = new FacetValueCollection();
			foreach (CaptureType t in Enum.GetValues(typeof(CaptureType)))
			{
				// ConversationIndexing is the only capture type left out of this list.
				if (t != CaptureType.ConversationIndexing)
					captureTypes.Add(new FacetValue(captureTypeFacet, ((int)t).ToString(), Capture.CaptureTypeDesc(t), (int)t));
			}
			captureTypeFacet.FacetValues = captureTypes;
			captureTypeFacet.IsRarelyUsed = true;
			

			Facet escalationFacet = new Facet("escalationid", RRes.Get("Review_EscalationStatus"), FacetValueType.Integer, FacetPopulation.FixedStatic);
			FacetValueCollection escalationValues = new FacetValueCollection();
			// Escalation and appraisal values come from the model's status datasets, so their
			// lists follow that data; each row's ID serves as both key and value.
			foreach (ALRIDEX.Accelerator.Marking.EscalationStatusDS.StatusesRow statusRow in model.EscalationStatusDS.Statuses)
			{
				escalationValues.Add(new FacetValue(escalationFacet, statusRow.EscalationID.ToString(), statusRow.Name, statusRow.EscalationID));
			}
			escalationFacet.FacetValues = escalationValues;
			// Expanded only in escalation review, the one mode where the marking facet is not.
			escalationFacet.InitiallyExpanded = escalationMode == ReviewEscalationMode.EscalationReview;

			Facet escalationOwnerFacet = new Facet("escalationownerid", RRes.Get("Review_EscalationOwner"), FacetValueType.Integer, FacetPopulation.VariableDynamic) { DisplayNameColumn = "PrincipalName" };
			escalationOwnerFacet.IsRarelyUsed = true;

			Facet escalatedByFacet = new Facet("escalatedbyid", RRes.Get("Review_EscalatedBy"), FacetValueType.Integer, FacetPopulation.VariableDynamic) { DisplayNameColumn = "PrincipalName" };
			escalatedByFacet.IsRarelyUsed = true;


			Facet appraisalFacet = new Facet("appraisalid", RRes.Get("Review_AppraisalStatus"), FacetValueType.Integer, FacetPopulation.FixedStatic);
			FacetValueCollection appraiseValues = new FacetValueCollection();
			foreach (ALRIDEX.Accelerator.Marking.AppraisalStatusDS.StatusesRow statusRow in model.AppraisalStatusDS.Statuses)
			{
				appraiseValues.Add(new FacetValue(appraisalFacet, statusRow.AppraisalID.ToString(), statusRow.Name, statusRow.AppraisalID));
			}
			appraisalFacet.FacetValues = appraiseValues;

			Facet appraiserFacet = new Facet("appraiserid", RRes.Get("Review_AppraisalStatusAuthor"), FacetValueType.Integer, FacetPopulation.VariableDynamic) { DisplayNameColumn = "PrincipalName" };
			appraiserFacet.IsRarelyUsed = true;

			Facet ingestionStatusFacet = new Facet("ingestionstatus", RRes.Get("Review_IngestionStatus"), FacetValueType.Integer, FacetPopulation.FixedStatic);
			FacetValueCollection ingestionStatusValues = new FacetValueCollection();
			// Key and value are the same integer, added in this order.
			ingestionStatusValues.Add(new FacetValue(ingestionStatusFacet, 1002.ToString(), RRes.Get("Review_IngestionStatus_ItemProcessedSuccessfully"), 1002));			
			ingestionStatusValues.Add(new FacetValue(ingestionStatusFacet, 1001.ToString(), RRes.Get("Review_IngestionStatus_ItemPickedUpForProcessing"), 1001));						
			ingestionStatusValues.Add(new FacetValue(ingestionStatusFacet, 1000.ToString(), RRes.Get("Review_IngestionStatus_ItemYetToBeProcessed"), 1000));					
			ingestionStatusValues.Add(new FacetValue(ingestionStatusFacet, 1010.ToString(), RRes.Get("Review_IngestionStatus_ItemProcessingFailed"), 1010));
			ingestionStatusValues.Add(new FacetValue(ingestionStatusFacet, 1012.ToString(), RRes.Get("Review_IngestionStatus_ItemMaxRetriesExceededFailure"), 1012));
			ingestionStatusValues.Add(new FacetValue(ingestionStatusFacet, 1011.ToString(), RRes.Get("Review_IngestionStatus_ItemProcessingFailedPermanently"), 1011));
			ingestionStatusFacet.FacetValues = ingestionStatusValues;
			ingestionStatusFacet.IsRarelyUsed = true;
			
			Facet importanceFacet = new Facet("importance", RRes.Get("Review_Importance"), FacetValueType.Integer, FacetPopulation.FixedStatic);
			FacetValueCollection importanceValues = new FacetValueCollection();
			importanceValues.Add(new FacetValue(importanceFacet, "-1", RRes.Get("Review_Unknown"), -1));
			importanceValues.Add(new FacetValue(importanceFacet, "0", RRes.Get("Review_LowImportance"), 0));
			importanceValues.Add(new FacetValue(importanceFacet, "1", RRes.Get("Review_NormalImportance"), 1));
			importanceValues.Add(new FacetValue(importanceFacet, "2", RRes.Get("Review_HighImportance"), 2));
			importanceFacet.FacetValues = importanceValues;
			importanceFacet.IsRarelyUsed = true;
			
			// These six name, address and domain facets are returned only in the analytics set and
			// are offered through the author and recipient groups.
			Facet extensionFacet = new Facet("extension", RRes.Get("Review_AttachmentType"), FacetValueType.String, FacetPopulation.VariableDynamic);
			Facet toFacet = new Facet("recipientname", RRes.Get("Review_Name"), FacetValueType.String, FacetPopulation.VariableDynamic);
			Facet toAddressFacet = new Facet("recipientaddress", RRes.Get("Review_Address"), FacetValueType.String, FacetPopulation.VariableDynamic);
			Facet fromFacet = new Facet("authorname", RRes.Get("Review_Name"), FacetValueType.String, FacetPopulation.VariableDynamic);
			Facet fromAddressFacet = new Facet("authoraddress", RRes.Get("Review_Address"), FacetValueType.String, FacetPopulation.VariableDynamic);
			Facet toDomainFacet = new Facet("recipientdomain", RRes.Get("Review_Domain"), FacetValueType.String, FacetPopulation.VariableDynamic);
			Facet fromDomainFacet = new Facet("authordomain", RRes.Get("Review_Domain"), FacetValueType.String, FacetPopulation.VariableDynamic);
			
			// Captions come from the rulename column, not PrincipalName.
			Facet ruleFacet = new Facet("ruleid", RRes.Get("Review_MarkedByRule"), FacetValueType.Integer, FacetPopulation.VariableDynamic) { DisplayNameColumn = "rulename" };
			ruleFacet.IsRarelyUsed = true;
			Facet tagruleFacet = new Facet("tagruleid", RRes.Get("Review_TaggedByRule"), FacetValueType.Integer, FacetPopulation.VariableDynamic);
			tagruleFacet.IsRarelyUsed = true;
			Facet tagFacet = new Facet("tagid", RRes.Get("Review_Tag"), FacetValueType.Integer, FacetPopulation.VariableDynamic);



			// Groups the author name, address and domain facets under one caption, and each facet
			// points back at its group; the option collection is kept so hidden facets can be
			// removed from it as well.
			FacetCollection fromFacetOptions = new FacetCollection();
			fromFacetOptions.Add(fromFacet);
			fromFacetOptions.Add(fromAddressFacet);
			fromFacetOptions.Add(fromDomainFacet);
			FacetGroup fromFacetGroup = new FacetGroup(RRes.Get("Review_Author"), fromFacetOptions, true);
			fromAddressFacet.Group = fromFacetGroup;
			fromFacet.Group = fromFacetGroup;
			fromDomainFacet.Group = fromFacetGroup;

			 
			// Same grouping for the recipient name, address and domain facets.
			FacetCollection toFacetOptions = new FacetCollection();
			toFacetOptions.Add(toFacet);
			toFacetOptions.Add(toAddressFacet);
			toFacetOptions.Add(toDomainFacet);
			FacetGroup toFacetGroup = new FacetGroup(RRes.Get("Review_Recipient"), toFacetOptions, true);
			toAddressFacet.Group = toFacetGroup;
			toFacet.Group = toFacetGroup;
			toDomainFacet.Group = toFacetGroup;

					
			// Worked cases: Discovery without analytics gets the first set only; non-Discovery
			// without analytics gets the second; Discovery with analytics gets the third only;
			// non-Discovery with analytics gets the second and then the third.
			if (reviewMode == ReviewMode.Review)
			{
				// These three checks are independent ifs, not else-ifs. With analytics on, the
				// analytics set is appended after the set added for the regular branch; AddRange
				// skips a facet that the collection already holds.
				if (isDiscovery && !bAnalyticsEnabled)
				{
					facets.AddRange(new Facet[] { principalFacet, markStatusFacet, markingFacet, tagFacet, dateFacet, captureDateFacet, authorFacet, searchFacet, scheduledSearchFacet, typeFacet, directionFacet, policyFacet, policyActionFacet, reviewerFacet, commentFacet, sizeFacet, attachmentsFacet, legalHoldFacet });
				}
				if (!isDiscovery)
				{				
					facets.AddRange(new Facet[] { markingFacet, captureDateFacet, dateFacet, searchFacet, scheduledSearchFacet, authorFacet, escalationFacet, appraisalFacet, typeFacet, directionFacet, policyFacet, policyActionFacet, reviewerFacet, commentFacet, sizeFacet, attachmentsFacet, captureTypeFacet, escalationOwnerFacet, escalatedByFacet, appraiserFacet });
				}
				if (bAnalyticsEnabled)
				{
					facets.AddRange(new Facet[] { principalFacet, markStatusFacet, markingFacet, tagFacet, dateFacet, captureDateFacet, fromFacet, fromAddressFacet, fromDomainFacet, toFacet, toAddressFacet, toDomainFacet, searchFacet, scheduledSearchFacet, extensionFacet, typeFacet, directionFacet, policyFacet, policyActionFacet, reviewerFacet, commentFacet, sizeFacet, attachmentsFacet, legalHoldFacet, ruleFacet, tagruleFacet, ingestionStatusFacet });
				}
			}
			else if (reviewMode == ReviewMode.SearchPreview)
			{
				// SearchPreview returns seven facets and no marking, status, escalation or
				// analytics-only ones.
				facets.AddRange(new Facet[] { dateFacet, authorFacet, typeFacet, directionFacet, policyActionFacet, sizeFacet, attachmentsFacet });
			}




			// Hidden IDs are stripped from the returned list and from both group option lists, so
			// a group never offers a hidden name, address or domain facet.
			RemoveForbiddenFacets(facets);
			RemoveForbiddenFacets(fromFacetOptions);
			RemoveForbiddenFacets(toFacetOptions);

			return facets;

		}

		/// <summary>
		/// This takes a facets that has already been build, and goes through it to see if any of
		/// the analytics only facets have values selected. If it does it will return true.
		/// </summary>
		/// <param name="facets"></param>
		/// <returns></returns>
		public static bool ContainsSelectedAnalyticsFacetValues(IList<Facet> facets)
		{
			// A value counts only if it is in SelectedFacetValues and also has Selected set; an
			// empty list, or one with no analytics-only facet, gives false.
			bool ContainsSelectedAnalyticsFacetValues = false;

			foreach (Facet facet in facets)
			{
				if (IsAnalyticsOnlyFacet(facet.ID))
				{
					foreach (FacetValue selectedFacetValue in facet.SelectedFacetValues)
					{
						if (selectedFacetValue.Selected)
						{
							ContainsSelectedAnalyticsFacetValues = true;
							// Stops at the first match: this break leaves the value loop, and the
							// check below then leaves the facet loop.
							break;
						}
					}
				}
				if (ContainsSelectedAnalyticsFacetValues)
				{
					break;
				}
			}
			return ContainsSelectedAnalyticsFacetValues;
		}

		public static bool IsAnalyticsOnlyFacet(string facetID)
		{
			// Lower-casing makes the match case-insensitive, and a null ID throws here. The ten
			// IDs below are exactly the facets that GetFacets adds only in the analytics set.
			switch (facetID.ToLowerInvariant())
			{
				case "authorname":
				case "authoraddress":
				case "authordomain":
				case "recipientname":
				case "recipientaddress":
				case "recipientdomain":
				case "extension":
				case "ruleid":
				case "tagruleid":
				case "ingestionstatus":
					
					return true;
			}
			return false;

		}

		///////////////////
		// Private methods
		//

		private void RemoveForbiddenFacets(FacetCollection facets)
		{
			// With no hide list, every facet is kept.
			if(String.IsNullOrEmpty(m_facetsToHideCSV))
			{
				return;
			}

			// Parsed again on each call; the second argument is passed as is.
			string[] hiddenFacets = CommaSeparatedList.GetListItems(m_facetsToHideCSV, true);
			List<string> listFacetIDsToBeRemoved = new List<string>(hiddenFacets);

			int i;
			// Lower-cases every hidden ID so matching below ignores case: a list of SIZE,MailDate
			// removes the facets whose IDs are size and maildate.
			for(i = 0; i < listFacetIDsToBeRemoved.Count; i++)
			{
				listFacetIDsToBeRemoved[i] = listFacetIDsToBeRemoved[i].ToLowerInvariant();
			}

			// Matches are collected first and removed in a second loop so the collection is not
			// changed while it is being enumerated.
			List<Facet> listFacetsToBeRemoved = new List<Facet>();
			foreach(Facet f in facets)
			{
				if(listFacetIDsToBeRemoved.Contains(f.ID.ToLowerInvariant()))
				{
					listFacetsToBeRemoved.Add(f);
				}
			}
			foreach(Facet f in listFacetsToBeRemoved)
			{
				facets.Remove(f);
			}
		}

		#region Helper Functions
		/// <summary>
		/// Returns the last second of a day, at a date/time that has a kind respecting that we consider this to be a local time. An end date/time to the precision of seconds.
		/// </summary>
		/// <param name="day">Any local date on which to build an end-of-date date/time. Values that have a DateTimeKind set to anything other than DateTimeKind.Local are reproduced but with a DateTimeKind.Local setting.</param>
		/// <returns>The 23:59:59 date/time on the given locale day, in local time.</returns>
		private DateTime EndOfDay(DateTime day)
		{
			// Builds a new value from the date parts only, so any time of day on the input is
			// dropped and the kind is always Local.
			return new DateTime(day.Year, day.Month, day.Day, 23, 59, 59, DateTimeKind.Local);
		}
		#endregion
	}
}
