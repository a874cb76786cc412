/*
 * Maps a search field choice to the column names it searches and supplies the standard set of
 * choices. DisplayName looks up a localized string keyed by the field type's name, so each enum
 * member used needs a matching resource entry.
 */
using System.Collections.Generic;

namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Common;

    public class QueryField
    {
        private QueryFieldType m_fieldType;
        private IList<string> m_columns;

        public QueryField(QueryFieldType fieldType, params string[] columns)
        {
            m_fieldType = fieldType;
            // The params array itself is kept as the column list, so a caller that passes an
            // explicit array shares it with this object.
            m_columns = columns;
        }

        #region properties

        public QueryFieldType FieldType
        {
            get
            {
                return m_fieldType;
            }
            set
            {
                m_fieldType = value;
            }
        }

        public string DisplayName
        {
            get
            {
                // For example, Subject looks up the key "Review_QueryField_Subject".
                return RRes.Get("Review_QueryField_" + m_fieldType.ToString());
            }
        }

        public IList<string> Columns
        {
            get
            {
                return m_columns;
            }
        }
        #endregion

        public static QueryFieldCollection NewQueryFieldCollection()
        {
            // All covers every column used by the other six choices, and the combined choices are
            // unions of single ones. For example, FromOrTo is From's author column plus To's three
            // address columns.
            QueryFieldCollection searchFields = new QueryFieldCollection(){
                new QueryField(QueryFieldType.All, "author", "subject", "contentdata", "emailTo", "emailCC", "emailBCC"),
                new QueryField(QueryFieldType.From, "author"),
                new QueryField(QueryFieldType.To, "emailTo", "emailCC", "emailBCC"),
                new QueryField(QueryFieldType.FromOrTo, "author", "emailTo", "emailCC", "emailBCC"),
                new QueryField(QueryFieldType.Subject, "subject"),
                new QueryField(QueryFieldType.Content, "contentdata"),
                new QueryField(QueryFieldType.SubjectOrContent, "subject", "contentdata"),
            };

            return searchFields;
        }
    }
}
