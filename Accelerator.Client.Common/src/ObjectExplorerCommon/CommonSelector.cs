using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Accelerator.Client.Common.Interface;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Common.ObjectExplorerCommon
{
    public class CommonSelector
    {
        /// <summary>
        /// Each entry ends with a comma so one key cannot match as the prefix of another, e.g.
        /// "False_12," does not match inside "False_123,".
        /// </summary>
        private const string _comparisonFormat = "{0}_{1},";

        /// <summary>
        /// Prompts the user to choose among list of values.  The values available are based on the newOnes collection.  All of the values
        /// from the existingOnes collection are matched against the available options in the newOnes collection
        /// </summary>
        public static IList<IPickable> PromptSelection(IEnumerable newOnes, ICollection existingOnes, IAccCommonDialog commonDialogView, string headline)
        {
            List<IPickable> list = new List<IPickable>();
            foreach (IPickable pick in newOnes)
            {
                list.Add(pick);
            }
            // Items are sorted by name first so the dialog lists them in that order.
            list.Sort(PickableComparer.NameCompare);

            StringBuilder sbComparison = new StringBuilder();
            foreach (IPickable ps in existingOnes)
            {
                // The group flag is part of the key because a user and a group may share the same
                // ID.
                sbComparison.AppendFormat(_comparisonFormat, ps.IsGroup, ps.ID);
            }
            string comparison = sbComparison.ToString();

            DataTable selectable = new DataTable();
            selectable.Columns.Add("Entity", typeof(IPickable));
            selectable.Columns.Add("Name", typeof(string));
            foreach (IPickable ps in list)
            {
                // Options already present in the existing items are left out, so the user only
                // picks new ones.
                if (!comparison.Contains(string.Format(_comparisonFormat, ps.IsGroup, ps.ID)))
                    selectable.Rows.Add(ps, ps.Name);
            }

            // The rows hold the items themselves in Entity and the shown text in Name; what comes
            // back is whatever the dialog reports as chosen.
            return commonDialogView.PromptUserToSelectValues<IPickable>(headline, selectable, "Name", "Entity", true);
        }

    }
}
