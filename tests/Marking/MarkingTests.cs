/*
 * Validates a new marking through its data model. With an empty entity the name validator reports
 * an error while the description validator stays at None, and setting only a name clears every
 * error.
 */
using Accelerator.Client.Common;
using Accelerator.Modules.MarkingModule.Views;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    public class MarkingTests
    {
        [Fact]
        public void NewMarkNeedsANameButNoDescriptionBeforeItIsApplied()
        {
            MarkingDataModel model = new MarkingDataModel();
            // An empty entity is set first so the validators see a marking whose name is still
            // unset.
            model.ActiveMarking.Data = new MarkingEntity();

            model.MarkingValidators.Validate(true);
            Assert.True(model.MarkingValidators.ContainsErrors);
            Assert.Equal(ValidateSeverity.Error, model.ValidMarkingName.Severity);
            Assert.Equal(ValidateSeverity.None, model.ValidMarkingDescription.Severity);

            model.ActiveMarking.Data.Name = "Privileged";
            model.MarkingValidators.Validate(true);
            Assert.False(model.MarkingValidators.ContainsErrors);
        }
    }
}
