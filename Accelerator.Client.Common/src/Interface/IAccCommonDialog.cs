/*
 * Common dialog contract. Its generic pickers list the rows of a DataTable and return an IList<T>,
 * with single or multiple selection. Its message dialogs take optional advanced text, a
 * suppression category, an always-show flag, and configurable buttons, icon and default result.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows;

namespace Accelerator.Client.Common.Interface
{
    public enum AccCustomDialogButton
    {
        Affirm = 0,
        AffirmAbort = 1,
        AffirmNegativeAbort = 2
    }

    public enum AccCustomDialogIcon
    {
        Information = 0,
        Question = 1,
        Warning = 2,
        Error = 3
    }

    /// <summary>
    /// Results are numbered 0 to 2, so an unset result reads Affirmative.
    /// </summary>
    public enum AccCustomDialogResult
    {
        Affirmative = 0,
        Negative = 1,
        Abort = 2
    }

    public interface IAccCommonDialog
    {
        IList<T> PromptUserToSelectValues<T>(string title, DataTable itemsToChooseFrom, string displayField, string keyField, bool bMultiSelect);

        /// <summary>
        /// noItemsText and keyField are adjacent string parameters, so passing them in the wrong
        /// order still compiles.
        /// </summary>
        IList<T> PromptUserToSelectValues<T>(string title, DataTable itemsToChooseFrom, string displayField, string noItemsText, string keyField, bool bMultiSelect);

        /// <summary>
        /// A null literal as the fourth argument fits both this overload and the six-argument
        /// string one above, which the compiler reports as ambiguous; cast the null to pick one.
        /// </summary>
        IList<T> PromptUserToSelectValues<T>(string title, DataTable itemsToChooseFrom, string displayField, DataTemplate displayTemplate, string keyField, bool bMultiSelect);

        IList<T> PromptUserToSelectValues<T>(string title, DataTable itemsToChooseFrom, string displayField, DataTemplate displayTemplate, string noItemsText, string keyField, bool bMultiSelect);

        /// <summary>
        /// This overload returns nothing, while the two below return an AccCustomDialogResult.
        /// </summary>
        void ShowDialog(string headline, string message, string advancedMessage, string msgSuppressCategory, bool alwaysShowMessage, AccCustomDialogIcon dialogIcon);

        AccCustomDialogResult ShowDialog(string headline, string message, string advancedMessage, string msgSuppressCategory, bool alwaysShowMessage, string affirmativeButtonString, string abortButtonString);

        /// <summary>
        /// The fullest form, taking three button captions, a button set, a default result and an
        /// icon.
        /// </summary>
        AccCustomDialogResult ShowDialog(string headline, string message, string advancedMessage, string msgSuppressCategory, bool alwaysShowMessage, string affirmativeButtonString, string negativeButtonString, string abortButtonString, AccCustomDialogButton buttons, AccCustomDialogResult defaultResult, AccCustomDialogIcon dialogIcon);
    }
}
