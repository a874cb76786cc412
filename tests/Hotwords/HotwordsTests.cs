/*
 * Checks that a new hotword category fails validation with an Error on its name until a name is
 * set, and that a blank description alone does not block it.
 */
using Accelerator.Client.Common;
using Accelerator.Modules.HotwordsModule.Views.Hotwords;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    public class HotwordsTests
    {
        [Fact]
        public void NewCategoryNeedsAValidNameBeforeItIsApplied()
        {
            HotwordsDataModel model = new HotwordsDataModel();
            model.ActiveHotwordCategory.Data = new HotwordCategoryEntity();

            // A category with nothing filled in fails on its name.
            model.HotwordCategoryValidators.Validate(true);
            Assert.True(model.HotwordCategoryValidators.ContainsErrors);
            Assert.Equal(ValidateSeverity.Error, model.ValidHotwordCategoryName.Severity);

            // The description may stay blank.
            model.ActiveHotwordCategory.Data.Name = "Fraud";
            model.HotwordCategoryValidators.Validate(true);
            Assert.False(model.HotwordCategoryValidators.ContainsErrors);
        }
    }
}
