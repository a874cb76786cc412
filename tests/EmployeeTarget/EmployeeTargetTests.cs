using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.EmployeeTargetManagementModule.Views;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// The employee and address managers' jobs as far as they run without WPF: their data models,
    /// list filters and validators, and the middle-tier calls their presenters make, each answered by
    /// a remote object that notes the calls.
    /// </summary>
    [Collection("RBOClient")]
    public class EmployeeTargetTests
    {
        class Rbo<I> : RealProxy where I : class
        {
            public readonly List<string> Calls = new List<string>();
            readonly Func<string, object[], object> _answer;
            public Rbo(Func<string, object[], object> answer) : base(typeof(I)) { _answer = answer; }
            public I Proxy { get { return (I)GetTransparentProxy(); } }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                // Int arrays are spelled out as [1,2], since Convert.ToString would give only the
                // array's type name. Other arguments use their own ToString, which is why the
                // expected strings embed the entity objects themselves.
                Calls.Add(call.MethodName + "(" + string.Join(",", call.Args.Select(a =>
                    a is int[] ? "[" + string.Join(",", (int[])a) + "]" : Convert.ToString(a))) + ")");
                // The answer becomes the call's return value, and no out arguments are set.
                return new ReturnMessage(_answer(call.MethodName, call.Args), null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// The alternative broker is process-wide, so it is cleared in finally, and a failing job
        /// does not leave it behind for the next test.
        /// </summary>
        static T WithRbos<T>(Func<T> job, params KeyValuePair<string, object>[] rbos)
        {
            var broker = new NamedBroker();
            // A later pair with the same name replaces an earlier one.
            foreach (var rbo in rbos) broker.Rbos[rbo.Key] = rbo.Value;
            RBOClient.AlternativeBroker = broker;
            try { return job(); }
            finally { RBOClient.AlternativeBroker = null; }
        }

        static KeyValuePair<string, object> Named(string name, object rbo) { return new KeyValuePair<string, object>(name, rbo); }

        static EmployeeAndGroupBasicEntity Person(int id, string name, EmployeeTypeEnum type, bool suspended = false, bool deactivated = false)
        {
            return new EmployeeAndGroupBasicEntity { ID = id, DisplayName = name, Type = type, Suspended = suspended, Deactivated = deactivated };
        }

        [Fact]
        public void EmployeesAndGroupsAreListedAndFilteredByTypeStateAndName()
        {
            var employees = new Rbo<IRBO_Employee>((method, args) =>
                method == "GetBasicEmployees" ? new[] { Person(1, "Ann Lee", EmployeeTypeEnum.Employee), Person(2, "Bob Ray", EmployeeTypeEnum.Employee, suspended: true) } :
                method == "GetBasicEmployeeGroups" ? new[] { Person(3, "Sales", EmployeeTypeEnum.EmployeeGroup) } : (object)null);
            // GetBasicEmployeesAndGroups joins both answers, employees first and then groups.
            var list = WithRbos(EmployeeService.GetBasicEmployeesAndGroups, Named("employee", employees.Proxy));
            var criteria = new EmployeeManagementSummaryDataModel().EmployeeAndEmployeeGroupCriteria.Data;
            // The list is filtered afresh on each call, so it reflects the criteria as last
            // parsed.
            Func<string> shown = () => string.Join(",", list.Where(criteria.Matches).Select(e => e.DisplayName));

            Assert.True(criteria.IsEmpty);
            Assert.Equal("Ann Lee,Bob Ray,Sales", shown());

            // Asking for suspended employees narrows the type to individuals.
            criteria.MonitorStatusFilter = 2;
            Assert.Equal(1, criteria.TypeFilter);
            Assert.Equal("Ann Lee,Bob Ray,Sales", shown());
            criteria.Parse();
            Assert.Equal("Bob Ray", shown());

            // Asking for groups sets the employee states back to all.
            criteria.TypeFilter = 2;
            Assert.Equal(3, criteria.MonitorStatusFilter);
            criteria.Parse();
            Assert.Equal("Sales", shown());

            // Only Ann Lee contains the text once it is trimmed and compared without regard to
            // case.
            criteria.TypeFilter = 3;
            criteria.ActiveStatusFilter = 1;
            criteria.FilterText = " LEE ";
            criteria.Parse();
            Assert.Equal("Ann Lee", shown());

            // Clear takes effect without Parse: every name shows again.
            criteria.Clear();
            Assert.True(criteria.IsEmpty);
            Assert.Equal("Ann Lee,Bob Ray,Sales", shown());
        }

        [Fact]
        public void AnEmployeeNeedsADisplayNameAndIsSavedThenListed()
        {
            var model = new EmployeeManagementSummaryDataModel();
            var ann = new EmployeeDetailedEntity();
            model.ActiveEmployeeAndGroup.Data = ann;

            // An empty entity fails on its display name with an error, while its missing email
            // addresses only warn.
            model.Employeevalidators.Validate(true);
            Assert.True(model.Employeevalidators.ContainsErrors);
            Assert.Equal(ValidateSeverity.Error, model.Valid_DisplayName.Severity);
            Assert.Equal(ValidateSeverity.Warning, model.Valid_EmailAddresses.Severity);

            // Once a name is set, the remaining warning no longer counts as an error.
            ann.DisplayName = "Ann Lee";
            model.Employeevalidators.Validate(true);
            Assert.False(model.Employeevalidators.ContainsErrors);

            var employees = new Rbo<IRBO_Employee>((method, args) =>
                method == "SaveEmployee" ? 42 :
                method == "GetBasicEmployeeAndGroup" ? Person(42, "Ann Lee", EmployeeTypeEnum.Employee) : (object)null);
            var saved = WithRbos(() =>
            {
                // SaveEmployee answers 42, which becomes the ID passed to
                // GetBasicEmployeeAndGroup. The monitoring and activation calls then use the
                // returned entity's ID.
                var basic = EmployeeService.GetBasicEmployeeAndGroup(EmployeeService.SaveEmployee(ann), EmployeeTypeEnum.Employee);
                EmployeeService.MonitoringOfEmployees(new[] { basic.ID }, false);
                EmployeeService.ActivationOfEmployees(new[] { basic.ID }, true);
                return basic;
            }, Named("employee", employees.Proxy));

            Assert.Equal(42, saved.ID);
            // The expected first call embeds ann's own ToString, just as the proxy formats the
            // argument.
            Assert.Equal(new[] { "SaveEmployee(" + ann + ")", "GetBasicEmployeeAndGroup(42,Employee)",
                "MonitoringOfEmployees([42],False)", "ActivationOfEmployees([42],True)" }, employees.Calls);
        }

        [Fact]
        public void AClonedEmployeeKeepsItsMembershipsAndChangeEventsToItself()
        {
            var ann = new EmployeeDetailedEntity { DisplayName = "Ann Lee" };
            var sales = new EmployeeMemberOfGroupEntity();
            ann.GroupMembership = new List<EmployeeMemberOfGroupEntity> { sales };
            var changed = new List<string>();
            ann.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // Replacing the copy's list must leave ann's list holding sales and must not fire
            // ann's handler. So the clone shares neither that list property nor ann's change
            // subscribers.
            var copy = (EmployeeDetailedEntity)ann.Clone();
            copy.GroupMembership = new List<EmployeeMemberOfGroupEntity>();

            Assert.Equal(new[] { sales }, ann.GroupMembership);
            Assert.Empty(changed);
        }

        [Fact]
        public void AGroupAndItsMembersAreSavedSynchronisedAndDeleted()
        {
            var model = new EmployeeManagementSummaryDataModel();
            var sales = new EmployeeGroupDetailedEntity { GroupName = "Sales" };
            sales.Members = new List<EmployeeAndGroupBasicEntity>
            {
                Person(1, "Ann Lee", EmployeeTypeEnum.Employee),
                new EmployeeAndGroupBasicEntity { ID = 2, DisplayName = "Bob Ray", Type = EmployeeTypeEnum.Employee, AddedRemovedState = AddRemoveState.Removed },
            };
            model.ActiveEmployeeAndGroup.Data = sales;

            // A group that is not synchronised needs only its name.
            foreach (AccValidation sync in model.Employeegroupvalidators.Cast<AccValidation>().Skip(1)) sync.Relevant = false;
            model.Employeegroupvalidators.Validate(true);
            Assert.False(model.Employeegroupvalidators.ContainsErrors);
            // Members marked Removed are left out of the unchanged-or-added view.
            Assert.Equal(new[] { "Ann Lee" }, sales.Members_UnchangedOrAdded.Select(m => m.DisplayName));

            var employees = new Rbo<IRBO_Employee>((method, args) =>
                method == "SaveEmployeeGroup" ? 9 :
                method == "GetEmployeeGroupMembersOnOff" ? new ALRIDEX.Accelerator.AddressManager.TargetGroupOnOffDS() : (object)null);
            WithRbos(() =>
            {
                // The saved group's ID, 9, feeds each later call.
                int id = EmployeeService.SaveEmployeeGroup(sales);
                EmployeeService.GetEmployeeGroupMembersOnOff(id);
                EmployeeService.SynchroniseEmployeeGroups(new[] { id });
                EmployeeService.DeleteEmployeeGroups(new[] { id });
                return id;
            }, Named("employee", employees.Proxy));

            Assert.Equal(new[] { "SaveEmployeeGroup(" + sales + ")", "GetEmployeeGroupMembersOnOff(9)",
                "SynchroniseEmployeeGroups([9])", "DeleteEmployeeGroups([9])" }, employees.Calls);
        }

        [Fact]
        public void TheCasesTargetsAreListedFilteredSavedAndDeleted()
        {
            var targets = new Rbo<IRBO_Target>((method, args) =>
                method == "GetBasicTargets" ? new[] { new TargetAndGroupBasicEntity { ID = 1, DisplayName = "Ann Lee", Type = TargetTypeEnum.Target } } :
                method == "GetBasicTargetGroups" ? new[] { new TargetAndGroupBasicEntity { ID = 3, DisplayName = "Lee family", Type = TargetTypeEnum.TargetGroup } } :
                method == "SaveTarget" ? 11 :
                method == "GetBasicTargetAndGroup" ? new TargetAndGroupBasicEntity { ID = 11, DisplayName = "Cy Lee", Type = TargetTypeEnum.Target } : (object)null);
            var model = new TargetManagementSummaryDataModel();
            var cy = new TargetDetailedEntity();
            model.ActiveTargetAndGroup.Data = cy;
            model.Targetvalidators.Validate(true);
            Assert.True(model.Targetvalidators.ContainsErrors);
            cy.DisplayName = "Cy Lee";
            model.Targetvalidators.Validate(true);
            Assert.False(model.Targetvalidators.ContainsErrors);
            Assert.Equal(ValidateSeverity.Warning, model.Valid_EmailAddresses.Severity);

            var list = WithRbos(() =>
            {
                // Targets are read per case, here case 7. Individual targets are asked for before
                // target groups.
                var found = TargetService.GetBasicTargetsAndGroups(7);
                // SaveTarget answers 11, which selects the new target appended to the list.
                found.Add(TargetService.GetBasicTargetAndGroup(7, TargetService.SaveTarget(cy, 7), TargetTypeEnum.Target));
                TargetService.DeleteTargetGroups(7, new[] { 3 });
                return found;
            }, Named("target", targets.Proxy));
            Assert.Equal(new[] { "GetBasicTargets(7)", "GetBasicTargetGroups(7)", "SaveTarget(" + cy + ",7)",
                "GetBasicTargetAndGroup(7,11,Target)", "DeleteTargetGroups(7,[3])" }, targets.Calls);

            var criteria = model.TargetAndTargetGroupCriteria.Data;
            // The lower-case "lee" matches all three names. TypeFilter 1 keeps the two targets and
            // TypeFilter 2 keeps the group.
            criteria.FilterText = "lee";
            criteria.TypeFilter = 1;
            criteria.Parse();
            Assert.Equal(new[] { "Ann Lee", "Cy Lee" }, list.Where(criteria.Matches).Select(t => t.DisplayName));
            criteria.TypeFilter = 2;
            criteria.Parse();
            Assert.Equal(new[] { "Lee family" }, list.Where(criteria.Matches).Select(t => t.DisplayName));
        }

        [Fact]
        public void CustodiansAreListedFromTheSystemCaseAndTheManagerSiteIsOfferedToItsAdmins()
        {
            // The system case's ID, 1, is the case the target lists are asked for.
            var cases = new Rbo<IRBO_Cases>((method, args) => method == "GetSystemCase" ? 1 : (object)null);
            var targets = new Rbo<IRBO_Target>((method, args) => new TargetAndGroupBasicEntity[0]);
            // Every call other than IsCustodianManagerAdmin answers the URL, so
            // CustodianManagerURL gets it.
            var custodianManager = new Rbo<IRBO_CustodianManager>((method, args) =>
                method == "IsCustodianManagerAdmin" ? true : (object)"https://custodians.example/manager");

            string url = WithRbos(() =>
            {
                TargetService.GetBasicTargetsAndGroups(CaseService.GetSystemCase());
                // The URL is read only when the admin check answers true.
                return CustodianManagerService.IsCustodianManagerAdmin() ? CustodianManagerService.CustodianManagerURL() : null;
            }, Named("cases", cases.Proxy), Named("target", targets.Proxy), Named("CustodianManager", custodianManager.Proxy));

            Assert.Equal("https://custodians.example/manager", url);
            Assert.Equal(new[] { "GetBasicTargets(1)", "GetBasicTargetGroups(1)" }, targets.Calls);
        }
    }
}
