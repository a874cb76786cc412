/*
 * Tests the client's field validation. AccStringValidation reads a property path from a form
 * object, checks it for blank text, entity length attributes and regex predicates, and sets
 * Severity and Description. AccValidationCollection combines the results and maps server
 * validation failures onto fields. Role and RoleForm give the path ActiveRole.Name a real target.
 */
using System;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Xunit;

namespace Accelerator.Tests
{
    public class ValidationTests
    {
        private class Role
        {
            /// <summary>
            /// When the length rule fails, the string validation reports this attribute's message
            /// template.
            /// </summary>
            [StringLengthValidator(1, 10, MessageTemplate = "Name longer than 10")]
            public string Name { get; set; }
            public string Description { get; set; }
        }

        private class RoleForm
        {
            public RoleForm() { ActiveRole = new Role(); }
            public Role ActiveRole { get; set; }
        }

        private static AccStringValidation NameValidation(RoleForm form, params AccValidationPredicate[] predicates)
        {
            // The arguments are the form, the property path read from it, the server field name
            // that HandleServerException matches, the label used in messages, and the severity for
            // a blank value. Error makes the field required, while None lets it stay blank, as the
            // description test shows.
            return new AccStringValidation(form, "ActiveRole.Name", "tblRoles.RoleName", "Role name", ValidateSeverity.Error, string.Empty, predicates);
        }

        [Fact]
        public void Save_IsBlockedByEmptyRequiredField_UntilItIsFilled()
        {
            RoleForm form = new RoleForm();
            AccStringValidation name = NameValidation(form);
            AccValidationCollection validators = new AccValidationCollection { name };

            // With Name still null the blank rule fires, and the message is the
            // FieldNamedBlankError resource formatted with the label.
            validators.Validate(true);

            Assert.True(validators.ContainsErrors);
            Assert.Equal(ValidateSeverity.Error, name.Severity);
            Assert.Equal(string.Format(AcceleratorClientCommonResource.ResourceManager.GetString("FieldNamedBlankError"), "Role name"), name.Description);
            Assert.Contains("Role name", name.Description);

            form.ActiveRole.Name = "Reviewer";
            validators.Validate(true);

            Assert.False(validators.ContainsErrors);
            Assert.Equal(ValidateSeverity.None, name.Severity);
        }

        [Fact]
        public void StringOverItsLength_GivesTheEntityValidatorsMessage()
        {
            RoleForm form = new RoleForm();
            form.ActiveRole.Name = "Senior reviewer";
            AccStringValidation name = NameValidation(form);

            // "Senior reviewer" has 15 characters, over the attribute's limit of 10.
            name.Validate(true);

            Assert.Equal(ValidateSeverity.Error, name.Severity);
            Assert.Equal("Name longer than 10", name.Description);
        }

        [Fact]
        public void Text_MustMatchEachPredicate_AndOptionalFieldMayStayBlank()
        {
            RoleForm form = new RoleForm();
            AccStringValidation description = new AccStringValidation(form, "ActiveRole.Description", string.Empty, "Description",
                ValidateSeverity.None, string.Empty, new AccValidationPredicate(RegExpressions.ValidDescription, "No angle brackets"));

            // An empty value with severity None passes without its predicate failing.
            description.Validate(true);
            Assert.Equal(ValidateSeverity.None, description.Severity);

            form.ActiveRole.Description = "<b>";
            description.Validate(true);
            Assert.Equal(ValidateSeverity.Error, description.Severity);
            Assert.Equal("No angle brackets", description.Description);

            // Validate(false) resets the severity to None even though the value is still invalid.
            description.Validate(false);
            Assert.Equal(ValidateSeverity.None, description.Severity);
        }

        [Fact]
        public void EachLinePredicate_ChecksEveryPastedEntry()
        {
            // The third argument makes the predicate check each line. Blank lines are accepted,
            // and a single bad line fails the whole text.
            AccValidationPredicate hotwords = new AccValidationPredicate(RegExpressions.ValidHotword, "Invalid hotword", true);

            Assert.True(hotwords.IsMatch("fraud\r\n\r\nbribe"));
            Assert.False(hotwords.IsMatch("fraud\n<script>"));
        }

        [Fact]
        public void IrrelevantValidation_DoesNotBlockSave()
        {
            // A validation built with a severity and a message counts as an error until it is
            // marked not relevant.
            AccValidation parent = new AccValidation("ParentID", "Parent", ValidateSeverity.Error, "Choose a parent");
            AccValidationCollection validators = new AccValidationCollection { parent };

            Assert.True(validators.ContainsErrors);
            parent.Relevant = false;
            Assert.False(validators.ContainsErrors);
        }

        [Fact]
        public void ServerValidationFailure_MarksTheFieldItNames()
        {
            RoleForm form = new RoleForm();
            AccStringValidation name = NameValidation(form);
            AccValidation description = new AccValidation("tblRoles.Description", "Description");
            AccValidationCollection validators = new AccValidationCollection { name, description };
            Exception failure = new Exception("remote call failed",
                new AccServerValidationFailedException("Role_NameInUse", "tblRoles.RoleName", "Reviewer"));

            // HandleServerException finds the AccServerValidationFailedException in the inner
            // exception. It matches tblRoles.RoleName to the name validation and formats the
            // message with the value Reviewer. Other fields are left untouched, and an exception
            // without such a failure returns false.
            Assert.True(validators.HandleServerException(failure, "The name {0} is in use"));

            Assert.Equal(ValidateSeverity.Error, name.Severity);
            Assert.Equal("The name Reviewer is in use", name.Description);
            Assert.Equal(ValidateSeverity.None, description.Severity);
            Assert.False(validators.HandleServerException(new InvalidOperationException(), "x"));
        }
    }
}
