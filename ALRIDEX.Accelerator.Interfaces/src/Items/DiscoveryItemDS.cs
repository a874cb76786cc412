/*
 * Gives one row of the DiscoveryItem table typed access to its columns. Each property reads or
 * writes the row indexer through a column object held by the row's tableDiscoveryItem field, and
 * casts the boxed value to the property's type. Reads treat DBNull in one of three ways. Most
 * catch the InvalidCastException and rethrow it as a StrongTypingException that names the column.
 * AppraiserName, AppraiserProxyName, MarkName and ItemPath return string.Empty and TagSummary
 * returns null, while AppraiserID and IsGroupExpanded have no guard. The Is...Null and Set...Null
 * pairs test a column for DBNull and clear it again, so callers that must not throw test first and
 * read afterwards.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace ALRIDEX.Accelerator.Items
{
    partial class DiscoveryItemDS
    {
        public partial class DiscoveryItemRow
        {
            /// <summary>
            /// Reads the Comment column as a string. The indexer returns the boxed value, and when
            /// the column holds DBNull the cast to string fails with InvalidCastException. The
            /// catch turns that into a StrongTypingException whose message names the column.
            /// Callers that may meet an item without a comment test IsCommentNull first.
            /// </summary>
            [DebuggerNonUserCode]
            public string Comment
            {
                get
                {
                    // Only InvalidCastException is caught. On a row whose RowState is Deleted, the
                    // indexer itself throws DeletedRowInaccessibleException, and that leaves this
                    // getter unchanged, as it does from every guarded getter here.
                    try
                    {
                        return (string)this[tableDiscoveryItem.CommentColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        // The original exception is kept as InnerException, so the failing cast
                        // can still be seen when the wrapped exception is logged or inspected.
                        throw new StrongTypingException("The value for column 'Comment' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                // Writing goes through the same indexer, so DataTable raises its ColumnChanging
                // and ColumnChanged events for the write. A row that was Unchanged becomes
                // Modified and shows up in GetChanges until AcceptChanges is called.
                set { this[tableDiscoveryItem.CommentColumn] = value; }
            }

            /// <summary>
            /// Unboxes the CommentDate column to DateTime. DBNull cannot be unboxed, so an item
            /// with no comment date throws StrongTypingException here rather than yielding
            /// DateTime.MinValue or another default. Test IsCommentDateNull when a date may be
            /// absent.
            /// </summary>
            [DebuggerNonUserCode]
            public DateTime CommentDate
            {
                get
                {
                    try
                    {
                        return (DateTime)this[tableDiscoveryItem.CommentDateColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'CommentDate' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                // Assigning a DateTime always stores a value, and this setter has no way to
                // express a missing date; SetCommentDateNull is the way to clear the column.
                set { this[tableDiscoveryItem.CommentDateColumn] = value; }
            }

            /// <summary>
            /// Unboxes CommentPrincipalID to int. Unboxing needs the stored object to be exactly a
            /// boxed Int32, so DBNull and a value of another numeric type both end in the same
            /// StrongTypingException with the DBNull message.
            /// </summary>
            [DebuggerNonUserCode]
            public int CommentPrincipalID
            {
                get
                {
                    try
                    {
                        return (int)this[tableDiscoveryItem.CommentPrincipalIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'CommentPrincipalID' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                // Stores the int boxed, so IsCommentPrincipalIDNull reports false until
                // SetCommentPrincipalIDNull clears the column again.
                set { this[tableDiscoveryItem.CommentPrincipalIDColumn] = value; }
            }

            /// <summary>
            /// Reads CommentPrincipalName as a string and throws StrongTypingException for DBNull;
            /// the matching test is IsCommentPrincipalNameNull near the end of this class.
            /// </summary>
            [DebuggerNonUserCode]
            public string CommentPrincipalName
            {
                get
                {
                    try
                    {
                        return (string)this[tableDiscoveryItem.CommentPrincipalNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'CommentPrincipalName' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.CommentPrincipalNameColumn] = value; }
            }

            /// <summary>
            /// Reads ReviewerPrincipalName with the throwing pattern. Unlike AppraiserName below, a
            /// missing reviewer name raises an exception here rather than reading as an empty
            /// string.
            /// </summary>
            [DebuggerNonUserCode]
            public string ReviewerPrincipalName
            {
                get
                {
                    try
                    {
                        return (string)this[tableDiscoveryItem.ReviewerPrincipalNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'ReviewerPrincipalName' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.ReviewerPrincipalNameColumn] = value; }
            }

            /// <summary>
            /// Unboxes AppraisalID to int. An item without an appraisal id throws
            /// StrongTypingException, so readers that tolerate a missing id check the column for
            /// DBNull before calling this getter.
            /// </summary>
            [DebuggerNonUserCode]
            public int AppraisalID
            {
                get
                {
                    try
                    {
                        return (int)this[tableDiscoveryItem.AppraisalIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'AppraisalID' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.AppraisalIDColumn] = value; }
            }

            /// <summary>
            /// Reads AppraisalName as a string, with the same catch-and-rethrow behaviour as
            /// AppraisalID beside it.
            /// </summary>
            [DebuggerNonUserCode]
            public string AppraisalName
            {
                get
                {
                    try
                    {
                        return (string)this[tableDiscoveryItem.AppraisalNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'AppraisalName' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.AppraisalNameColumn] = value; }
            }

            /// <summary>
            /// Unlike most getters here, AppraiserID has no try/catch. When the column holds DBNull
            /// the unboxing throws a bare InvalidCastException, not a StrongTypingException, so a
            /// handler written for the other properties' exception type does not catch this one.
            /// </summary>
            [DebuggerNonUserCode]
            public int AppraiserID
            {
                get { return (int)this[tableDiscoveryItem.AppraiserIDColumn]; }
                set { this[tableDiscoveryItem.AppraiserIDColumn] = value; }
            }

            /// <summary>
            /// Returns string.Empty when IsAppraiserNameNull reports true, so this getter does not
            /// throw on DBNull. A DBNull column and a column holding an empty string then read the
            /// same, so code that must tell them apart calls IsAppraiserNameNull itself.
            /// </summary>
            [DebuggerNonUserCode]
            public string AppraiserName
            {
                get
                {
                    if (IsAppraiserNameNull())
                    {
                        return string.Empty;
                    }
                    // Reached only when IsAppraiserNameNull returned false; the value is cast
                    // straight to string with no catch.
                    return (string)this[tableDiscoveryItem.AppraiserNameColumn];
                }
                // Writing string.Empty stores an empty string rather than DBNull, so the getter's
                // result alone no longer shows which of the two the column holds.
                set { this[tableDiscoveryItem.AppraiserNameColumn] = value; }
            }

            /// <summary>
            /// Unboxes AppraiserProxyID. Unlike AppraiserID, this read is wrapped, so DBNull comes
            /// out as StrongTypingException.
            /// </summary>
            [DebuggerNonUserCode]
            public int AppraiserProxyID
            {
                get
                {
                    try
                    {
                        return (int)this[tableDiscoveryItem.AppraiserProxyIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'AppraiserProxyID' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.AppraiserProxyIDColumn] = value; }
            }

            /// <summary>
            /// Uses the same empty-string fallback as AppraiserName, keyed on
            /// IsAppraiserProxyNameNull, so an item with no proxy name reads as string.Empty
            /// instead of throwing.
            /// </summary>
            [DebuggerNonUserCode]
            public string AppraiserProxyName
            {
                get
                {
                    if (IsAppraiserProxyNameNull())
                    {
                        return string.Empty;
                    }
                    return (string)this[tableDiscoveryItem.AppraiserProxyNameColumn];
                }
                set { this[tableDiscoveryItem.AppraiserProxyNameColumn] = value; }
            }

            /// <summary>
            /// Unboxes MarkProxyID to int; a DBNull value is reported as a StrongTypingException
            /// naming MarkProxyID.
            /// </summary>
            [DebuggerNonUserCode]
            public int MarkProxyID
            {
                get
                {
                    try
                    {
                        return (int)this[tableDiscoveryItem.MarkProxyIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'MarkProxyID' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.MarkProxyIDColumn] = value; }
            }

            /// <summary>
            /// Reads MarkProxyName with the throwing pattern, whereas MarkName further down falls
            /// back to string.Empty, so the two columns need different handling when empty.
            /// </summary>
            [DebuggerNonUserCode]
            public string MarkProxyName
            {
                get
                {
                    try
                    {
                        return (string)this[tableDiscoveryItem.MarkProxyNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'MarkProxyName' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.MarkProxyNameColumn] = value; }
            }

            /// <summary>
            /// Unboxes CommentProxyID; like the other Comment members with a try/catch, it throws
            /// StrongTypingException when the column holds DBNull.
            /// </summary>
            [DebuggerNonUserCode]
            public int CommentProxyID
            {
                get
                {
                    try
                    {
                        return (int)this[tableDiscoveryItem.CommentProxyIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'CommentProxyID' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.CommentProxyIDColumn] = value; }
            }

            /// <summary>
            /// Reads CommentProxyName as a string, or throws StrongTypingException for DBNull.
            /// </summary>
            [DebuggerNonUserCode]
            public string CommentProxyName
            {
                get
                {
                    try
                    {
                        return (string)this[tableDiscoveryItem.CommentProxyNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'CommentProxyName' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.CommentProxyNameColumn] = value; }
            }

            /// <summary>
            /// Unboxes EscalationID. This getter and the Escalation and EscalatedBy getters that
            /// follow all catch and rethrow, so reading any of them on an item with DBNull in that
            /// column throws StrongTypingException.
            /// </summary>
            [DebuggerNonUserCode]
            public int EscalationID
            {
                get
                {
                    try
                    {
                        return (int)this[tableDiscoveryItem.EscalationIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EscalationID' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.EscalationIDColumn] = value; }
            }

            /// <summary>
            /// Reads EscalationName as a string; the catch wraps the cast failure so the exception
            /// names this column.
            /// </summary>
            [DebuggerNonUserCode]
            public string EscalationName
            {
                get
                {
                    try
                    {
                        return (string)this[tableDiscoveryItem.EscalationNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EscalationName' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.EscalationNameColumn] = value; }
            }

            /// <summary>
            /// Unboxes EscalationOwnerID to int and rethrows a failed unbox as
            /// StrongTypingException.
            /// </summary>
            [DebuggerNonUserCode]
            public int EscalationOwnerID
            {
                get
                {
                    try
                    {
                        return (int)this[tableDiscoveryItem.EscalationOwnerIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EscalationOwnerID' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.EscalationOwnerIDColumn] = value; }
            }

            /// <summary>
            /// Reads EscalationOwnerName. Nothing here ties it to EscalationOwnerID, so one column
            /// can hold DBNull while the other holds a value.
            /// </summary>
            [DebuggerNonUserCode]
            public string EscalationOwnerName
            {
                get
                {
                    try
                    {
                        return (string)this[tableDiscoveryItem.EscalationOwnerNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EscalationOwnerName' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.EscalationOwnerNameColumn] = value; }
            }

            /// <summary>
            /// Unboxes EscalatedByID; a boxed value of any type other than Int32 fails the unbox
            /// just as DBNull does and gets the same message.
            /// </summary>
            [DebuggerNonUserCode]
            public int EscalatedByID
            {
                get
                {
                    try
                    {
                        return (int)this[tableDiscoveryItem.EscalatedByIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EscalatedByID' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.EscalatedByIDColumn] = value; }
            }

            /// <summary>
            /// Reads EscalatedByName as a string, with the same wrapping of a failed cast.
            /// </summary>
            [DebuggerNonUserCode]
            public string EscalatedByName
            {
                get
                {
                    try
                    {
                        return (string)this[tableDiscoveryItem.EscalatedByNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EscalatedByName' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.EscalatedByNameColumn] = value; }
            }

            /// <summary>
            /// Unboxes EscalationModifiedByID to int and wraps DBNull as StrongTypingException.
            /// </summary>
            [DebuggerNonUserCode]
            public int EscalationModifiedByID
            {
                get
                {
                    try
                    {
                        return (int)this[tableDiscoveryItem.EscalationModifiedByIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EscalationModifiedByID' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.EscalationModifiedByIDColumn] = value; }
            }

            [DebuggerNonUserCode]
            public string EscalationModifiedByName
            {
                get
                {
                    try
                    {
                        return (string)this[tableDiscoveryItem.EscalationModifiedByNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EscalationModifiedByName' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.EscalationModifiedByNameColumn] = value; }
            }

            /// <summary>
            /// Unboxes EscalationModifiedByProxyID to int and throws StrongTypingException on
            /// DBNull.
            /// </summary>
            [DebuggerNonUserCode]
            public int EscalationModifiedByProxyID
            {
                get
                {
                    try
                    {
                        return (int)this[tableDiscoveryItem.EscalationModifiedByProxyIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EscalationModifiedByProxyID' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.EscalationModifiedByProxyIDColumn] = value; }
            }

            /// <summary>
            /// Reads EscalationModifiedByProxyName as a string, or throws StrongTypingException for
            /// DBNull.
            /// </summary>
            [DebuggerNonUserCode]
            public string EscalationModifiedByProxyName
            {
                get
                {
                    try
                    {
                        return (string)this[tableDiscoveryItem.EscalationModifiedByProxyNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EscalationModifiedByProxyName' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.EscalationModifiedByProxyNameColumn] = value; }
            }

            /// <summary>
            /// Unboxes DeptDiscoveredItemID to int with the catch-and-rethrow guard.
            /// </summary>
            [DebuggerNonUserCode]
            public int DeptDiscoveredItemID
            {
                get
                {
                    try
                    {
                        return (int)this[tableDiscoveryItem.DeptDiscoveredItemIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'DeptDiscoveredItemID' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.DeptDiscoveredItemIDColumn] = value; }
            }

            /// <summary>
            /// Unboxes NeedReviewCommitting to bool. DBNull does not read as false; it throws
            /// StrongTypingException, so the row must hold true or false in this column before the
            /// getter is used.
            /// </summary>
            [DebuggerNonUserCode]
            public bool NeedReviewCommitting
            {
                get
                {
                    try
                    {
                        return (bool)this[tableDiscoveryItem.NeedReviewCommittingColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'NeedReviewCommitting' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                // Stores the boxed bool. Setting false stores a value the getter can read, whereas
                // DBNull makes the getter throw.
                set { this[tableDiscoveryItem.NeedReviewCommittingColumn] = value; }
            }

            /// <summary>
            /// Unboxes NeedAppraisalCommitting to bool, with the same DBNull rule as
            /// NeedReviewCommitting.
            /// </summary>
            [DebuggerNonUserCode]
            public bool NeedAppraisalCommitting
            {
                get
                {
                    try
                    {
                        return (bool)this[tableDiscoveryItem.NeedAppraisalCommittingColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'NeedAppraisalCommitting' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.NeedAppraisalCommittingColumn] = value; }
            }

            /// <summary>
            /// Unboxes NeedCommentCommitting to bool; a row with DBNull here throws
            /// StrongTypingException instead of reading false.
            /// </summary>
            [DebuggerNonUserCode]
            public bool NeedCommentCommitting
            {
                get
                {
                    try
                    {
                        return (bool)this[tableDiscoveryItem.NeedCommentCommittingColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'NeedCommentCommitting' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.NeedCommentCommittingColumn] = value; }
            }

            /// <summary>
            /// Unboxes NeedCommitting to bool. The getter does not combine the three
            /// Need...Committing flags above; it reads its own column, so keeping it in step with
            /// them is up to the code that sets them.
            /// </summary>
            [DebuggerNonUserCode]
            public bool NeedCommitting
            {
                get
                {
                    try
                    {
                        return (bool)this[tableDiscoveryItem.NeedCommittingColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'NeedCommitting' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.NeedCommittingColumn] = value; }
            }

            /// <summary>
            /// Reads CaseName as a string and throws StrongTypingException for DBNull.
            /// </summary>
            [DebuggerNonUserCode]
            public string CaseName
            {
                get
                {
                    try
                    {
                        return (string)this[tableDiscoveryItem.CaseNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'CaseName' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.CaseNameColumn] = value; }
            }

            /// <summary>
            /// Reads PolicySummary as a string. This getter does not consult
            /// PolicySummaryTruncated, which is stored and read separately.
            /// </summary>
            [DebuggerNonUserCode]
            public string PolicySummary
            {
                get
                {
                    try
                    {
                        return (string)this[tableDiscoveryItem.PolicySummaryColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'PolicySummary' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.PolicySummaryColumn] = value; }
            }

            /// <summary>
            /// Unboxes PolicySummaryTruncated to bool; like the Need flags, DBNull throws rather
            /// than reading as false.
            /// </summary>
            [DebuggerNonUserCode]
            public bool PolicySummaryTruncated
            {
                get
                {
                    try
                    {
                        return (bool)this[tableDiscoveryItem.PolicySummaryTruncatedColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'PolicySummaryTruncated' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.PolicySummaryTruncatedColumn] = value; }
            }

            /// <summary>
            /// Unboxes PolicyAction as a plain int with no enum conversion, and DBNull throws
            /// StrongTypingException.
            /// </summary>
            [DebuggerNonUserCode]
            public int PolicyAction
            {
                get
                {
                    try
                    {
                        return (int)this[tableDiscoveryItem.PolicyActionColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'PolicyAction' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.PolicyActionColumn] = value; }
            }

            /// <summary>
            /// Returns null, not string.Empty, when IsTagSummaryNull reports true. This differs
            /// from AppraiserName, MarkName and ItemPath, so callers must handle a null reference
            /// from this getter.
            /// </summary>
            [DebuggerNonUserCode]
            public string TagSummary
            {
                get
                {
                    if (IsTagSummaryNull())
                    {
                        return null;
                    }
                    // Reached only when IsTagSummaryNull returned false; the cast here is not
                    // wrapped in a try/catch.
                    return (string)this[tableDiscoveryItem.TagSummaryColumn];
                }
                set { this[tableDiscoveryItem.TagSummaryColumn] = value; }
            }

            /// <summary>
            /// Unboxes ParentItemID to int. When the column holds DBNull the getter throws
            /// StrongTypingException, so a reader that may meet an item without this id checks the
            /// column first.
            /// </summary>
            [DebuggerNonUserCode]
            public int ParentItemID
            {
                get
                {
                    try
                    {
                        return (int)this[tableDiscoveryItem.ParentItemIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'ParentItemID' in table 'DiscoveryItem' is DBNull.", e);
                    }
                }
                set { this[tableDiscoveryItem.ParentItemIDColumn] = value; }
            }

            /// <summary>
            /// Falls back to string.Empty when IsMarkNameNull reports true, unlike MarkProxyName,
            /// which throws.
            /// </summary>
            [DebuggerNonUserCode]
            public string MarkName
            {
                get
                {
                    if (IsMarkNameNull())
                    {
                        return string.Empty;
                    }
                    return (string)this[tableDiscoveryItem.MarkNameColumn];
                }
                set { this[tableDiscoveryItem.MarkNameColumn] = value; }
            }

            /// <summary>
            /// Like AppraiserID, this getter has no try/catch. When the column holds DBNull, the
            /// unbox to bool throws a bare InvalidCastException rather than a
            /// StrongTypingException.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsGroupExpanded
            {
                get { return (bool)this[tableDiscoveryItem.IsGroupExpandedColumn]; }
                set { this[tableDiscoveryItem.IsGroupExpandedColumn] = value; }
            }

            /// <summary>
            /// Falls back to string.Empty when IsItemPathNull reports true, so an item without a
            /// stored path reads as an empty path.
            /// </summary>
            [DebuggerNonUserCode]
            public string ItemPath
            {
                get
                {
                    if (IsItemPathNull())
                    {
                        return string.Empty;
                    }
                    return (string)this[tableDiscoveryItem.ItemPathColumn];
                }
                set { this[tableDiscoveryItem.ItemPathColumn] = value; }
            }

            /// <summary>
            /// DataRow.IsNull tests the column in the row's current version for DBNull. Callers use
            /// it to decide whether CaseID holds a value before reading it.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsCaseIDNull()
            {
                return IsNull(tableDiscoveryItem.CaseIDColumn);
            }

            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value. Assigning it clears CaseID and,
            /// like any column write, marks an Unchanged row as Modified.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetCaseIDNull()
            {
                this[tableDiscoveryItem.CaseIDColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Tests VaultItemID for DBNull; a false result means the column holds some value,
            /// which may still be zero.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsVaultItemIDNull()
            {
                return IsNull(tableDiscoveryItem.VaultItemIDColumn);
            }

            /// <summary>
            /// Clears VaultItemID to DBNull through the indexer, which raises the table's
            /// column-change events as a normal write does.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetVaultItemIDNull()
            {
                this[tableDiscoveryItem.VaultItemIDColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsSearchIDNull()
            {
                return IsNull(tableDiscoveryItem.SearchIDColumn);
            }

            [DebuggerNonUserCode]
            public void SetSearchIDNull()
            {
                this[tableDiscoveryItem.SearchIDColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Tests PrincipalID for DBNull. This column is separate from CommentPrincipalID, which
            /// has its own pair further down.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsPrincipalIDNull()
            {
                return IsNull(tableDiscoveryItem.PrincipalIDColumn);
            }

            [DebuggerNonUserCode]
            public void SetPrincipalIDNull()
            {
                this[tableDiscoveryItem.PrincipalIDColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsMarkingIDNull()
            {
                return IsNull(tableDiscoveryItem.MarkingIDColumn);
            }

            /// <summary>
            /// Clears MarkingID only; MarkStatusID next to it keeps whatever it holds unless it is
            /// cleared as well.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetMarkingIDNull()
            {
                this[tableDiscoveryItem.MarkingIDColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsMarkStatusIDNull()
            {
                return IsNull(tableDiscoveryItem.MarkStatusIDColumn);
            }

            [DebuggerNonUserCode]
            public void SetMarkStatusIDNull()
            {
                this[tableDiscoveryItem.MarkStatusIDColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsVaultIDNull()
            {
                return IsNull(tableDiscoveryItem.VaultIDColumn);
            }

            [DebuggerNonUserCode]
            public void SetVaultIDNull()
            {
                this[tableDiscoveryItem.VaultIDColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Tests ALRIDEXSaveSetID for DBNull and pairs with the clearing method below.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsALRIDEXSaveSetIDNull()
            {
                return IsNull(tableDiscoveryItem.ALRIDEXSaveSetIDColumn);
            }

            [DebuggerNonUserCode]
            public void SetALRIDEXSaveSetIDNull()
            {
                // Clearing stores DBNull, so IsALRIDEXSaveSetIDNull returns true afterwards.
                this[tableDiscoveryItem.ALRIDEXSaveSetIDColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Tests GlobaltMarkingID for DBNull; the name follows the table's column property as
            /// it stands.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsGlobaltMarkingIDNull()
            {
                return IsNull(tableDiscoveryItem.GlobaltMarkingIDColumn);
            }

            [DebuggerNonUserCode]
            public void SetGlobaltMarkingIDNull()
            {
                this[tableDiscoveryItem.GlobaltMarkingIDColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsALRIDEXVaultEntryIDNull()
            {
                return IsNull(tableDiscoveryItem.ALRIDEXVaultEntryIDColumn);
            }

            [DebuggerNonUserCode]
            public void SetALRIDEXVaultEntryIDNull()
            {
                this[tableDiscoveryItem.ALRIDEXVaultEntryIDColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsALRIDEXVaultNameNull()
            {
                return IsNull(tableDiscoveryItem.ALRIDEXVaultNameColumn);
            }

            [DebuggerNonUserCode]
            public void SetALRIDEXVaultNameNull()
            {
                this[tableDiscoveryItem.ALRIDEXVaultNameColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsVaultStoreIDNull()
            {
                return IsNull(tableDiscoveryItem.VaultStoreIDColumn);
            }

            [DebuggerNonUserCode]
            public void SetVaultStoreIDNull()
            {
                this[tableDiscoveryItem.VaultStoreIDColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsStatusNameNull()
            {
                return IsNull(tableDiscoveryItem.StatusNameColumn);
            }

            [DebuggerNonUserCode]
            public void SetStatusNameNull()
            {
                this[tableDiscoveryItem.StatusNameColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Tests Locked for DBNull, which is a separate state from any value stored in the
            /// column.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsLockedNull()
            {
                return IsNull(tableDiscoveryItem.LockedColumn);
            }

            [DebuggerNonUserCode]
            public void SetLockedNull()
            {
                this[tableDiscoveryItem.LockedColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsPrincipalNameNull()
            {
                return IsNull(tableDiscoveryItem.PrincipalNameColumn);
            }

            [DebuggerNonUserCode]
            public void SetPrincipalNameNull()
            {
                this[tableDiscoveryItem.PrincipalNameColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsAuthorNull()
            {
                return IsNull(tableDiscoveryItem.AuthorColumn);
            }

            [DebuggerNonUserCode]
            public void SetAuthorNull()
            {
                this[tableDiscoveryItem.AuthorColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsSubjectNull()
            {
                return IsNull(tableDiscoveryItem.SubjectColumn);
            }

            [DebuggerNonUserCode]
            public void SetSubjectNull()
            {
                this[tableDiscoveryItem.SubjectColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsContentNull()
            {
                return IsNull(tableDiscoveryItem.ContentColumn);
            }

            [DebuggerNonUserCode]
            public void SetContentNull()
            {
                this[tableDiscoveryItem.ContentColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Tests MailDate for DBNull so callers can tell an absent date from a stored one
            /// before reading it.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsMailDateNull()
            {
                return IsNull(tableDiscoveryItem.MailDateColumn);
            }

            [DebuggerNonUserCode]
            public void SetMailDateNull()
            {
                this[tableDiscoveryItem.MailDateColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Tests NumAttachments for DBNull. A stored zero or empty string is a value, so this
            /// method returns false for it.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsNumAttachmentsNull()
            {
                return IsNull(tableDiscoveryItem.NumAttachmentsColumn);
            }

            [DebuggerNonUserCode]
            public void SetNumAttachmentsNull()
            {
                this[tableDiscoveryItem.NumAttachmentsColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Tests the size column for DBNull; the lower-case part of the method name follows the
            /// column property sizeColumn.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IssizeNull()
            {
                return IsNull(tableDiscoveryItem.sizeColumn);
            }

            [DebuggerNonUserCode]
            public void SetsizeNull()
            {
                this[tableDiscoveryItem.sizeColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Tests extension for DBNull and is named after extensionColumn, like the size pair
            /// above.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsextensionNull()
            {
                return IsNull(tableDiscoveryItem.extensionColumn);
            }

            [DebuggerNonUserCode]
            public void SetextensionNull()
            {
                this[tableDiscoveryItem.extensionColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsCaptureTypeNull()
            {
                return IsNull(tableDiscoveryItem.CaptureTypeColumn);
            }

            [DebuggerNonUserCode]
            public void SetCaptureTypeNull()
            {
                this[tableDiscoveryItem.CaptureTypeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsCaptureDateNull()
            {
                return IsNull(tableDiscoveryItem.CaptureDateColumn);
            }

            [DebuggerNonUserCode]
            public void SetCaptureDateNull()
            {
                this[tableDiscoveryItem.CaptureDateColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsFlaggedContentNull()
            {
                return IsNull(tableDiscoveryItem.FlaggedContentColumn);
            }

            [DebuggerNonUserCode]
            public void SetFlaggedContentNull()
            {
                this[tableDiscoveryItem.FlaggedContentColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Tests ReviewerID for DBNull. ReviewerPrincipalName is a separate column with its own
            /// throwing getter.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsReviewerIDNull()
            {
                return IsNull(tableDiscoveryItem.ReviewerIDColumn);
            }

            [DebuggerNonUserCode]
            public void SetReviewerIDNull()
            {
                this[tableDiscoveryItem.ReviewerIDColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsDirectionNull()
            {
                return IsNull(tableDiscoveryItem.DirectionColumn);
            }

            [DebuggerNonUserCode]
            public void SetDirectionNull()
            {
                this[tableDiscoveryItem.DirectionColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTypeNull()
            {
                return IsNull(tableDiscoveryItem.TypeColumn);
            }

            [DebuggerNonUserCode]
            public void SetTypeNull()
            {
                this[tableDiscoveryItem.TypeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsRecipientNull()
            {
                return IsNull(tableDiscoveryItem.RecipientColumn);
            }

            [DebuggerNonUserCode]
            public void SetRecipientNull()
            {
                this[tableDiscoveryItem.RecipientColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Tests CommentID for DBNull. Each Comment column has its own test, so an item can
            /// have a CommentID and still hold DBNull in Comment or CommentDate.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsCommentIDNull()
            {
                return IsNull(tableDiscoveryItem.CommentIDColumn);
            }

            [DebuggerNonUserCode]
            public void SetCommentIDNull()
            {
                this[tableDiscoveryItem.CommentIDColumn] = Convert.DBNull;
            }

            /// <summary>
            /// A true result means the Comment getter would take its catch path and throw
            /// StrongTypingException, so call this first to read Comment without an exception.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsCommentNull()
            {
                return IsNull(tableDiscoveryItem.CommentColumn);
            }

            /// <summary>
            /// Clears Comment to DBNull; after this the Comment getter throws until a string is
            /// written again.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetCommentNull()
            {
                this[tableDiscoveryItem.CommentColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Pairs with CommentDate: a true result means that getter would throw.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsCommentDateNull()
            {
                return IsNull(tableDiscoveryItem.CommentDateColumn);
            }

            /// <summary>
            /// Clears CommentDate. The DateTime setter cannot express a missing date, so clearing
            /// goes through this method.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetCommentDateNull()
            {
                this[tableDiscoveryItem.CommentDateColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Tests CommentPrincipalID; check it before reading the int property, whose getter
            /// throws on DBNull.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsCommentPrincipalIDNull()
            {
                return IsNull(tableDiscoveryItem.CommentPrincipalIDColumn);
            }

            /// <summary>
            /// Clears CommentPrincipalID back to DBNull, after which its getter throws
            /// StrongTypingException.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetCommentPrincipalIDNull()
            {
                this[tableDiscoveryItem.CommentPrincipalIDColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsCommentPrincipalNameNull()
            {
                // Pairs with CommentPrincipalName: a true result means that getter would throw
                // StrongTypingException.
                return IsNull(tableDiscoveryItem.CommentPrincipalNameColumn);
            }
        }
    }
}
