/*
 * Checks how the configuration services forward each call to the "Configuration",
 * "DepartmentPartition" and "cases" business objects, and how the screens' data models validate
 * entries and map server refusals onto fields. Each server test puts a CallLog fake into a
 * NamedBroker, installs that broker as RBOClient.AlternativeBroker for the calls, and then reads
 * the recorded method names and arguments. The validation tests need no server. They fill a data
 * model's active entity, run Validate(true) and read the severity and description of the field
 * validators, or pass a refusal to HandleServerException.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.ConfigurationModule.UserControls;
using Accelerator.Modules.ConfigurationModule.Views.AccountInformation;
using Accelerator.Modules.ConfigurationModule.Views.DepartmentAttributes;
using Accelerator.Modules.ConfigurationModule.Views.DepartmentPartitions;
using Accelerator.Modules.ConfigurationModule.Views.ImportConfiguration;
using Accelerator.Modules.ConfigurationModule.Views.ReviewingStatuses;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// The configuration screens' calls to the server, made as their presenters make them, and the
    /// data-model rules those presenters rest on.
    /// </summary>
    [Collection("RBOClient")]
    public class ConfigurationTests
    {
        /// <summary>
        /// Installs the fake under the given name for the duration of calls only; the finally
        /// clears the broker even when an assertion inside fails, so later tests in the shared
        /// collection never see it.
        /// </summary>
        static T WithServer<T>(string name, CallLog<T> rbo, Action calls) where T : class
        {
            var broker = new NamedBroker();
            broker.Rbos[name] = rbo.Rbo;
            RBOClient.AlternativeBroker = broker;
            try { calls(); }
            finally { RBOClient.AlternativeBroker = null; }
            return rbo.Rbo;
        }

        /// <summary>
        /// Method names in the order they were called, which lets one assertion cover both which
        /// calls were made and their sequence.
        /// </summary>
        static string[] Names<T>(CallLog<T> rbo) where T : class
        {
            return rbo.Calls.Select(c => c.Key).ToArray();
        }

        /// <summary>
        /// A server refusal whose Data names the refused field as "table.column"; the validators'
        /// HandleServerException uses this to pick the field that shows the message.
        /// </summary>
        static AccServerValidationFailedException Refusal(string fieldIDs)
        {
            var refusal = new AccServerValidationFailedException();
            refusal.Data[AccServerValidationFailedException.DataKeys.FieldIDs] = fieldIDs;
            return refusal;
        }

        [Fact]
        public void AccountInformationIsSavedWithItsMasterKeyAndARefusedDomainIsShownOnItsField()
        {
            var account = new AccountInformationEntity { DomainName = "CORP", UseSpecificAccount = true };
            // Only these three methods get a special answer; every other call returns null, and
            // the update throws the refusal through a throw expression.
            var config = new CallLog<IRBO_Configuration>((method, args) =>
                method == "GetAccountInformation" ? new ObservableCollection<AccountInformationEntity> { account } :
                method == "AccountInformationHasMasterKey" ? (object)false :
                method == "UpdateAccountInformation" ? throw Refusal("tblAccountInformation.DomainName") : (object)null);
            var model = new AccountInformationDataModel();
            AccServerValidationFailedException refused = null;
            WithServer("Configuration", config, () =>
            {
                Assert.False(ConfigurationService.AccountInformationHasMasterKey());
                Assert.Same(account, ConfigurationService.GetAccountInformation().Single());
                ConfigurationService.CreateAccountInformationMasterKey("S3cret!key");
                // The refusal is kept so it can be handed to a separate, freshly built data model
                // after the server is removed.
                refused = Assert.Throws<AccServerValidationFailedException>(() => ConfigurationService.UpdateAccountInformation(account));
                ConfigurationService.DeleteAccountInformation(account);
            });

            Assert.Equal(new[] { "AccountInformationHasMasterKey", "GetAccountInformation", "CreateAccountInformationMasterKey",
                "UpdateAccountInformation", "DeleteAccountInformation" }, Names(config));
            // "tblAccountInformation.DomainName" is matched to the domain-name validator, which
            // then holds Error severity and the text passed in.
            Assert.True(model.AccountInformationValidators.HandleServerException(refused, "taken"));
            Assert.Equal(ValidateSeverity.Error, model.ValidDomainName.Severity);
            Assert.Equal("taken", model.ValidDomainName.Description);
        }

        [Fact]
        public void DepartmentAttributesAreListedAndSaved()
        {
            var attribute = new DepartmentAttributeEntity { Name = "Region" };
            var config = new CallLog<IRBO_Configuration>((method, args) =>
                method == "GetDepartmentAttributes" ? new ObservableCollection<DepartmentAttributeEntity> { attribute } : null);
            WithServer("Configuration", config, () =>
            {
                Assert.Same(attribute, ConfigurationService.GetDepartmentAttributes().Single());
                ConfigurationService.UpdateDepartmentAttribute(attribute);
            });
            // Calls[0] is the Get and Calls[1] the update; its first argument is the very entity
            // read, so the service passes it on unchanged.
            Assert.Same(attribute, config.Calls[1].Value[0]);
        }

        [Fact]
        public void ADepartmentAttributeNeedsANameWhileABlankDescriptionOnlyInforms()
        {
            var model = new DepartmentAttributesDataModel();
            model.ActiveDepartmentAttribute.Data = new DepartmentAttributeEntity();
            // With a blank name the attribute fails validation outright.
            model.DepartmentAttributeValidators.Validate(true);
            Assert.True(model.DepartmentAttributeValidators.ContainsErrors);

            model.ActiveDepartmentAttribute.Data.Name = "Region";
            model.DepartmentAttributeValidators.Validate(true);
            // A blank description only lowers that field to Info and leaves the validator set free
            // of errors.
            Assert.Equal(ValidateSeverity.Info, model.ValidDepartmentAttributeDescription.Severity);
            Assert.False(model.DepartmentAttributeValidators.ContainsErrors);

            // Markup in the description turns validation back to failing.
            model.ActiveDepartmentAttribute.Data.Description = "<b>north</b>";
            model.DepartmentAttributeValidators.Validate(true);
            Assert.True(model.DepartmentAttributeValidators.ContainsErrors);
        }

        [Fact]
        public void PartitionsTravelAsOneRowEachWithARowPerDepartment()
        {
            var stored = new PartitionDS();
            // A null description here must come back as "" on the entity read.
            stored.Partition.AddPartitionRow(4, "Europe", null);
            stored.PartitionCase.AddPartitionCaseRow(4, 11, "Sales");
            // This department row belongs to partition 9, which has no partition row, so it must
            // not appear under Europe.
            stored.PartitionCase.AddPartitionCaseRow(9, 12, "Other");
            var partitions = new CallLog<IRBO_DepartmentPartition>((method, args) => method == "Get" ? stored : null);
            IList<DepartmentPartitionEntity> read = null;
            // The new partition carries -1 as its ID; the dataset sent holds it once in the
            // partition row and again in each department row, so each department row links back to
            // its partition.
            var added = new DepartmentPartitionEntity(-1, "Asia", "East");
            added.Departments = new ObservableCollection<DepartmentEntity> { new DepartmentEntity(13, "Desk") };
            WithServer("DepartmentPartition", partitions, () =>
            {
                read = DepartmentPartitionService.Get();
                DepartmentPartitionService.Add(added);
            });

            DepartmentPartitionEntity europe = read.Single();
            Assert.Equal(new object[] { 4, "Europe", "" }, new object[] { europe.ID, europe.Name, europe.Description });
            Assert.Equal("Sales", europe.Departments.Single().Name);
            var sent = (PartitionDS)partitions.Calls[1].Value[0];
            Assert.Equal(new object[] { -1, "Asia", "East" }, sent.Partition[0].ItemArray);
            Assert.Equal(new object[] { -1, 13, "Desk" }, sent.PartitionCase[0].ItemArray);
        }

        [Fact]
        public void APartitionNeedsANameAndTheServersRefusalLandsOnIt()
        {
            var model = new DepartmentPartitionsDataModel();
            // A name of a single space counts as missing.
            model.ActiveDepartmentPartition.Data = new DepartmentPartitionEntity(-1, " ", "");
            model.DepartmentPartitionValidators.Validate(true);
            Assert.True(model.DepartmentPartitionValidators.ContainsErrors);

            model.ActiveDepartmentPartition.Data.Name = "Europe";
            model.DepartmentPartitionValidators.Validate(true);
            Assert.False(model.DepartmentPartitionValidators.ContainsErrors);
            // The refusal is wrapped as the inner exception of a plain Exception and is still
            // found; afterwards the set holds errors although local validation had passed.
            Assert.True(model.DepartmentPartitionValidators.HandleServerException(new Exception("wrap", Refusal("tblPartition.Name")), "dup"));
            Assert.True(model.DepartmentPartitionValidators.ContainsErrors);
        }

        [Fact]
        public void ThePartitionPickerAsksForTheDepartmentsOfThePartitionsRole()
        {
            // Every call on the cases object gets an empty array, whatever the method.
            var cases = new CallLog<IRBO_Cases>((method, args) => new CaseEntity[0]);
            WithServer("cases", cases, () => CaseService.GetCasesFromServer(CaseRole.Partitions, FolderType.NotFolder));
            // The first use of CaseService also fills its case cache: the picker's call comes last.
            Assert.Equal(new object[] { CaseRole.Partitions, FolderType.NotFolder }, cases.Calls.Last().Value.Take(2));
        }

        [Fact]
        public void DirectoryMappingsAreListedAndSaved()
        {
            var mapping = new DirectoryMappingEntity { Name = "mail", ActiveDirectoryMappingName = "mail" };
            var config = new CallLog<IRBO_Configuration>((method, args) =>
                method == "GetDirectoryMappings" ? new ObservableCollection<DirectoryMappingEntity> { mapping } : null);
            WithServer("Configuration", config, () =>
            {
                Assert.Same(mapping, ConfigurationService.GetDirectoryMappings().Single());
                ConfigurationService.UpdateDirectoryMapping(mapping);
            });
            Assert.Same(mapping, config.Calls[1].Value[0]);
        }

        [Fact]
        public void ReviewingStatusesAreListedAndSaved()
        {
            var status = new ReviewingStatusEntity { Name = "Reviewed", StatusType = ReviewingStatusEnum.Mark };
            var config = new CallLog<IRBO_Configuration>((method, args) =>
                method == "GetReviewingStatuses" ? new ObservableCollection<ReviewingStatusEntity> { status } : null);
            WithServer("Configuration", config, () =>
            {
                Assert.Same(status, ConfigurationService.GetReviewingStatuses().Single());
                ConfigurationService.UpdateReviewingStatus(status);
            });
            Assert.Same(status, config.Calls[1].Value[0]);
        }

        [Fact]
        public void AReviewingStatusNameIsCheckedAndARefusedAccessKeyIsShownOnItsField()
        {
            var model = new ReviewingStatusesDataModel();
            // The colon in this name makes the name validator report an error.
            model.ActiveReviewingStatus.Data = new ReviewingStatusEntity { Name = "Re:viewed" };
            model.ReviewingStatusValidators.Validate(true);
            Assert.Equal(ValidateSeverity.Error, model.ValidReviewingStatusName.Severity);

            model.ActiveReviewingStatus.Data.Name = "Reviewed";
            model.ReviewingStatusValidators.Validate(true);
            Assert.False(model.ReviewingStatusValidators.ContainsErrors);
            // A refusal on the AccessKey column lands on the access-key validator, not on the
            // name.
            Assert.True(model.ReviewingStatusValidators.HandleServerException(Refusal("tblReviewingStatuses.AccessKey"), "in use"));
            Assert.Equal(new object[] { ValidateSeverity.Error, "in use" },
                new object[] { model.ValidReviewingStatusAccessKey.Severity, model.ValidReviewingStatusAccessKey.Description });
        }

        [Fact]
        public void AnImportNeedsAFileThenLoadsItAndReadsTheErrorLog()
        {
            var model = new ImportConfigurationDataModel();
            // With no file chosen the import fails validation; naming a file is enough to clear
            // it.
            model.ImportDataValidators.Validate(true);
            Assert.True(model.ImportDataValidators.ContainsErrors);
            model.ImportDataFile.Data = "config.xml";
            model.ImportDataValidators.Validate(true);
            Assert.False(model.ImportDataValidators.ContainsErrors);

            var log = new DataloadLogDS();
            var data = new DataloadDS();
            // Only methods whose names start with "Log" get the log dataset, so LogErrors returns
            // it while SetClearLog and Load get null.
            var config = new CallLog<IRBO_Configuration>((method, args) => method.StartsWith("Log") ? log : null);
            WithServer("Configuration", config, () =>
            {
                ConfigurationService.SetClearLog(true);
                ConfigurationService.Load(data);
                Assert.Same(log, ConfigurationService.LogErrors());
            });
            Assert.Equal(new[] { "SetClearLog", "Load", "LogErrors" }, Names(config));
            // Calls[1] is the Load, and the dataset it carried is the instance handed to the
            // service.
            Assert.Same(data, config.Calls[1].Value[0]);
        }

        [Fact]
        public void SystemSettingsAreReadForTheWholeApplication()
        {
            // Saving them refreshes the WPF application's settings, so only the read runs here.
            var setting = new ConfigurationSettingEntity { Name = "PollInterval", Value = "5" };
            // Every call is answered with the same one-setting list.
            var config = new CallLog<IRBO_Configuration>((method, args) => new List<ConfigurationSettingEntity> { setting });
            WithServer("Configuration", config, () =>
                Assert.Same(setting, ConfigurationService.GetConfigurationSettingsFull(-1, ScopeEnum.Global, false).Single()));
            // The single call carries the service's arguments unchanged and in order.
            Assert.Equal(new object[] { -1, ScopeEnum.Global, false }, config.Calls.Single().Value);
        }

        [Fact]
        public void TheSettingsFilterMatchesPartOfTheNameAndHidesInvisibleSettings()
        {
            // Name matching is by part of the name and ignores case, so "poll" finds
            // "PollInterval".
            var filter = new ConfigurationSettingsFilterCriteria { SettingName = "poll" };
            Assert.True(filter.Matches("PollInterval"));
            Assert.False(filter.Matches("Timeout"));
            // Passing false asks about an invisible setting, which is filtered out until
            // OnlyVisible is turned off.
            Assert.False(filter.Matches(false));
            filter.OnlyVisible = false;
            Assert.True(filter.Matches(false));

            // After Clear the filter is empty and lets every name through.
            filter.Clear();
            Assert.True(filter.IsEmpty);
            Assert.True(filter.Matches("Timeout"));
        }
    }
}
