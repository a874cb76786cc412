/*
 * Covers the roles screens: service calls for roles, role targets and department reviewers;
 * validation of the role being edited; and the roles filter. The service tests put a recording
 * fake in a NamedBroker set as RBOClient.AlternativeBroker, call static service methods, and
 * compare the recorded calls. They clear the static broker in finally. The model and filter tests
 * need no server.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.RolesModule.Views.Roles;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;
using Xunit;

namespace Accelerator.Tests
{
    [Collection("RBOClient")]
    public class RolesTests
    {
        [Fact]
        public void RolesAreListedScopedSavedAndDeletedThroughTheRolesObject()
        {
            var reviewer = new RoleEntity { ID = 110, Name = "Reviewer" };
            var scoped = new RoleEntity { ID = -1, Name = "Scoped", ScopeID = RoleScopeEnum.Application };
            // The fake returns a one-role list for GetRoles and the scoped role for
            // ChangeRoleScope. The cast to object gives the nested conditionals one result type,
            // and every other call gets null.
            var rbo = new RecordingRbo<IRBO_Roles>((method, args) =>
                method == "GetRoles" ? new ObservableCollection<RoleEntity> { reviewer } :
                method == "ChangeRoleScope" ? scoped : (object)null);
            var broker = new NamedBroker();
            broker.Rbos["Roles"] = rbo.Rbo;
            RBOClient.AlternativeBroker = broker;
            try
            {
                // Null arguments are recorded as empty places, which gives GetRoles(,).
                Assert.Equal(new[] { reviewer }, RolesService.GetRoles(null, null));
                Assert.Same(scoped, RolesService.ChangeRoleScope(new RoleEntity(), RoleScopeEnum.Application));
                RolesService.UpdateRole(scoped, true);
                RolesService.DeleteRole(reviewer);

                // Entity arguments are recorded by type name. These checks pin which method
                // received which kind of argument, not the entity values.
                Assert.Equal(new[] { "GetRoles(,)",
                    "ChangeRoleScope(ALRIDEX.Accelerator.Interfaces.RoleEntity,Application)",
                    "UpdateRole(ALRIDEX.Accelerator.Interfaces.RoleEntity,True)",
                    "DeleteRole(ALRIDEX.Accelerator.Interfaces.RoleEntity)" }, rbo.Calls);
                // Asked holds one lookup of the name Roles for each of the four calls, so every
                // service call asks the broker again.
                Assert.Equal(new[] { "Roles", "Roles", "Roles", "Roles" }, broker.Asked);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }

        [Fact]
        public void PrincipalsAreAddedGivenRolesAndRemovedOnACase()
        {
            var ann = new RoleTargetEntity { PrincipalID = 5, PrincipalName = "Ann" };
            var targets = new List<RoleTargetEntity>();
            // UpdateRoleTarget stores its second argument, the entity actually sent, so the test
            // can inspect what the service passed. It answers 5, which the service returns.
            var rbo = new RecordingRbo<IRBO_Roles>((method, args) =>
            {
                if (method == "GetRoleTargets") return new ObservableCollection<RoleTargetEntity> { ann };
                if (method == "GetPrincipalLogin") return "CORP\\ann";
                if (method == "UpdateRoleTarget") { targets.Add((RoleTargetEntity)args[1]); return 5; }
                return null;
            });
            var broker = new NamedBroker();
            broker.Rbos["Roles"] = rbo.Rbo;
            RBOClient.AlternativeBroker = broker;
            try
            {
                Assert.Equal(new[] { ann }, RolesService.GetRoleTargets(12));
                Assert.Equal("CORP\\ann", RolesService.GetPrincipalLogin(5));

                // Added and removed principals carry no role list; a role change carries the list.
                var added = new RoleTargetEntity { PrincipalID = 5, TargetState = RoleTargetState.Added };
                Assert.Equal(5, RolesService.UpdateRoleTarget(12, added));
                // A clone of the listed target gets a case role list. That makes it a role change,
                // not an add or a remove.
                var roles = (RoleTargetEntity)ann.Clone();
                roles.CaseRoles = new ObservableCollection<CaseRoleEntity> { new CaseRoleEntity { CaseID = 12, RoleID = 110, IsRoleActive = true } };
                RolesService.UpdateRoleTarget(12, roles);

                // The added target reached the server without a role list. The role change kept
                // its list, with role 110.
                Assert.Null(targets[0].CaseRoles);
                Assert.Equal(110, targets[1].CaseRoles[0].RoleID);
                Assert.Equal(new[] { "GetRoleTargets(12)", "GetPrincipalLogin(5)", "UpdateRoleTarget(12,ALRIDEX.Accelerator.Interfaces.RoleTargetEntity)", "UpdateRoleTarget(12,ALRIDEX.Accelerator.Interfaces.RoleTargetEntity)" }, rbo.Calls);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }

        [Fact]
        public void SupervisorsAreAddedToTheDepartmentClicked()
        {
            var ann = new DeptCasePersonEntity(12, 3, 30, "Ann", false, null);
            var bob = new DeptCasePersonEntity(12, 4, 40, "Bob", false, null);
            // GetUsers answers with both people. GetDepartmentReviewers answers with only the
            // first, and the test then adds the second as a supervisor.
            var oe = new RecordingRbo<IRBO_ObjectExplorer>((method, args) =>
                method == "GetUsers" ? new[] { ann, bob } :
                method == "GetDepartmentReviewers" ? new[] { ann } : (object)null);
            var broker = new NamedBroker();
            broker.Rbos["ObjectExplorer"] = oe.Rbo;
            RBOClient.AlternativeBroker = broker;
            try
            {
                Assert.Equal(2, ObjectExplorerService.GetUsers().Count);
                Assert.Equal(new[] { ann }, ObjectExplorerService.GetDepartmentReviewers(RoleType.ComplianceSupervisor, 12, -1));
                ObjectExplorerService.AddReviewersSupervisorsToCase(12, new List<IPickable> { bob }, RoleType.ComplianceSupervisor);

                // A list of pickables is recorded with each entry shown by its name.
                Assert.Equal(new[] { "GetUsers()", "GetDepartmentReviewers(ComplianceSupervisor,12,-1)",
                    "AddReviewersSupervisorsToCase(12,[Bob],ComplianceSupervisor)" }, oe.Calls);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }

        [Fact]
        public void ARoleNeedsAValidNameWhileABlankDescriptionOnlyWarns()
        {
            var model = new RolesDataModel();
            // A name containing angle brackets is an error, even though a description is set.
            model.ActiveRole.Data = new RoleEntity { Name = "Review<ers>", Description = "All" };
            model.RoleValidators.Validate(true);
            Assert.True(model.RoleValidators.ContainsErrors);

            model.ActiveRole.Data.Name = "Reviewers";
            // A description of only a space gives a warning. ContainsErrors stays false, but that
            // validator's severity is Warning.
            model.ActiveRole.Data.Description = " ";
            model.RoleValidators.Validate(true);
            Assert.False(model.RoleValidators.ContainsErrors);
            Assert.Equal(ValidateSeverity.Warning, model.ValidRoleDescription.Severity);
        }

        [Fact]
        public void ANameTheServerRefusesIsShownAgainstTheRoleNameField()
        {
            var model = new RolesDataModel();
            // The refusal names the role-name column. HandleServerException returns true, and the
            // role-name validator takes Error severity with the message passed in.
            var refusal = new AccServerValidationFailedException("Role_NameInUse", "tblRoles.RoleName", "Reviewers");
            Assert.True(model.RoleValidators.HandleServerException(refusal, "taken"));
            Assert.Equal(new object[] { ValidateSeverity.Error, "taken" }, new object[] { model.ValidRoleName.Severity, model.ValidRoleName.Description });
        }

        [Fact]
        public void TheRolesFilterMatchesNameOrDescriptionWhateverTheCase()
        {
            var filter = new RolesFilterCriteria();
            // The surrounding spaces are dropped, since Administrator matches. The text is then
            // found in either argument whatever the case, and a pair containing it in neither
            // fails.
            filter.Parse(" Admin ");
            Assert.True(filter.Matches("Full rights", "Administrator"));
            Assert.True(filter.Matches("Case admin role", "Owner"));
            Assert.False(filter.Matches("Reviewer", "Reads items"));
        }
    }
}
