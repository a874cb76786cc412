/*
 * Checks how search attribute data sets are loaded, edited and saved. The first test answers the
 * SearchAttributes calls from a RecordingRbo held in a NamedBroker, which
 * RBOClient.AlternativeBroker points at for the duration of the test. It loads the list and the
 * templates, copies a template's values and operators onto a new attribute and renames an existing
 * one. It then checks that the same data set goes back on save and that the calls came in order.
 * The second test works on a CustomAttributeDS alone.
 */
using System.Data;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Search;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// Each test here sets the static RBOClient.AlternativeBroker, and sharing this xUnit
    /// collection keeps them from running in parallel with the other tests in it.
    /// </summary>
    [Collection("RBOClient")]
    public class SearchAttributesTests
    {
        /// <summary>
        /// Adds a ListBox string attribute under the data set's first CustomAttributes row,
        /// creating that parent when the table is empty, so every attribute added here shares one
        /// parent.
        /// </summary>
        static CustomAttributeDS.CustomAttributeRow AddAttribute(CustomAttributeDS ds, string name, string indexerName)
        {
            CustomAttributeDS.CustomAttributesRow parent = ds.CustomAttributes.Count == 0 ? ds.CustomAttributes.AddCustomAttributesRow() : ds.CustomAttributes[0];
            return ds.CustomAttribute.AddCustomAttributeRow(name, indexerName, (int)SearchCustomAttributeType.ListBox, 10, "\"\"", "", false, 1, false,
                (int)SearchCustomAttributeDataType.String, 0, "", parent, false);
        }

        [Fact]
        public void AttributesAreListedAddedFromATemplateEditedAndSavedWhole()
        {
            var listed = new CustomAttributeDS();
            AddAttribute(listed, "Region", "CUST1");
            var templates = new CustomAttributeDS();
            CustomAttributeDS.CustomAttributeRow template = AddAttribute(templates, "Desk", "CUST2");
            templates.Value.AddValueRow("Rates", "\"R\"", false, templates.Values.AddValuesRow(template));
            templates.Operator.AddOperatorRow("Any", (int)SearchTermMemberCombineOperator.Any, templates.Operators.AddOperatorsRow(template), false);

            CustomAttributeDS saved = null;
            // Any method other than the two getters is treated as the save, and its first argument
            // is kept so the test can see which data set was sent.
            var rbo = new RecordingRbo<IRBO_SearchAttributes>((method, args) =>
            {
                if (method == "GetSearchAttributes") return listed;
                if (method == "GetSearchAttributeTemplates") return templates;
                saved = (CustomAttributeDS)args[0];
                return null;
            });
            var broker = new NamedBroker();
            broker.Rbos["SearchAttributes"] = rbo.Rbo;
            // The finally block clears this again so the broker does not leak into other tests in
            // the collection.
            RBOClient.AlternativeBroker = broker;
            try
            {
                CustomAttributeDS ds = SearchAttributesService.GetSearchAttributes();
                ds.EnforceConstraints = false;
                CustomAttributeDS.CustomAttributeRow tpl = SearchAttributesService.GetSearchAttributeTemplates().CustomAttribute[0];

                // A new attribute takes the template's values and operators, which follow it by
                // its indexer name.
                CustomAttributeDS.CustomAttributeRow added = AddAttribute(ds, "Desk", tpl.IndexerName);
                CustomAttributeDS.ValuesRow values = ds.Values.AddValuesRow(added);
                // Index [0] needs the template to have a values group; here it has one, holding
                // the single "Rates" value.
                foreach (CustomAttributeDS.ValueRow value in tpl.GetValuesRows()[0].GetValueRows())
                    ds.Value.AddValueRow(value.Name, value.Value, value.Selected, values);
                CustomAttributeDS.OperatorsRow operators = ds.Operators.AddOperatorsRow(added);
                foreach (CustomAttributeDS.OperatorRow op in tpl.GetOperatorsRows()[0].GetOperatorRows())
                    ds.Operator.AddOperatorRow(op.Name, op.Value, operators, false);

                // FindByIndexerName looks the row up by its indexer name, so the rename lands on
                // the listed "Region" row.
                ds.CustomAttribute.FindByIndexerName("CUST1").Name = "Area";
                // Accepting first marks every row unchanged, so the checks below look at the whole
                // data set that was sent and not only its changes.
                ds.AcceptChanges();
                SearchAttributesService.SaveSearchAttributes(ds);

                // The service hands on the caller's own data set, not a copy.
                Assert.Same(ds, saved);
                Assert.Equal("Area", saved.CustomAttribute.FindByIndexerName("CUST1").Name);
                CustomAttributeDS.CustomAttributeRow desk = saved.CustomAttribute.FindByIndexerName("CUST2");
                Assert.Equal("Rates", desk.GetValuesRows()[0].GetValueRows()[0].Name);
                // 0 is the numeric value of the template's Any operator, carried over by the copy
                // loop.
                Assert.Equal(0, desk.GetOperatorsRows()[0].GetOperatorRows()[0].Value);
                // Calls are recorded as the method name with its argument types or values in
                // brackets.
                Assert.Equal(new[] { "GetSearchAttributes()", "GetSearchAttributeTemplates()",
                    "SaveSearchAttributes(ALRIDEX.Accelerator.Search.CustomAttributeDS)" }, rbo.Calls);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }

        [Fact]
        public void CancelRestoresTheListAndAReusedIndexerNameFailsTheConstraintCheck()
        {
            var ds = new CustomAttributeDS();
            AddAttribute(ds, "Region", "CUST1");
            // Accepting here makes the single "Region" row the state that RejectChanges returns
            // to.
            ds.AcceptChanges();
            ds.EnforceConstraints = false;

            // Edits stay pending until saved; cancel rejects them.
            ds.CustomAttribute[0].Name = "Area";
            // "cust1" differs from "CUST1" only in case, and the check below still treats the two
            // as one indexer name.
            AddAttribute(ds, "Desk", "cust1");
            Assert.True(ds.HasChanges());

            // The check before a save turns the constraints on: two attributes on one indexer
            // name are refused.
            Assert.Throws<ConstraintException>(() => ds.EnforceConstraints = true);
            ds.EnforceConstraints = false;

            ds.RejectChanges();
            Assert.False(ds.HasChanges());
            // Rejecting removes the added row and undoes the rename.
            Assert.Equal(1, ds.CustomAttribute.Count);
            Assert.Equal("Region", ds.CustomAttribute[0].Name);
        }
    }
}
