/*
 * Tests the object explorer data model's buffer filling and tree lookups without WPF. The model is
 * created uninitialised with only its four parent lists set. A RealProxy-based server stands in
 * for the IRBO_ObjectExplorer object, recording each call as text and answering through a function
 * of the method name and input arguments. WithServer installs it as the static alternative broker
 * and clears it afterwards. The tests check the parents and reviewer departments recorded while
 * the department buffers fill, how role members are read, and how GetChildrenForParent treats
 * exceptions and a null buffer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common.ObjectExplorerCommon;
using Accelerator.Modules.ObjectExplorerModule;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    [Collection("RBOClient")]
    public class ObjectExplorerDataModelTests
    {
        /// <summary>
        /// The model without its tabs (their node collections are WPF views): the buffers and the
        /// parents' lists that the explorer fills from the middle tier before it builds the nodes.
        /// </summary>
        static ObjectExplorerDataModel Model()
        {
            // GetUninitializedObject skips the constructor and every field initialiser, so
            // anything not set here stays null; the tests use only these lists and the buffers the
            // populate methods fill.
            var dm = (ObjectExplorerDataModel)FormatterServices.GetUninitializedObject(typeof(ObjectExplorerDataModel));
            dm.Parents_Depts = new List<int>();
            dm.Parents_Reviewers = new List<int>();
            dm.Parents_Exceptions = new List<int>();
            dm.Parents_Folders = new List<int>();
            return dm;
        }

        /// <summary>
        /// The server's object explorer: answers each call through the given function and keeps
        /// the calls.
        /// </summary>
        class ObjectExplorerServer : RealProxy, IRBOBroker
        {
            readonly Func<string, object[], object> _answer;
            public readonly List<string> Calls = new List<string>();
            public string Asked;

            public ObjectExplorerServer(Func<string, object[], object> answer) : base(typeof(IRBO_ObjectExplorer))
            {
                _answer = answer;
            }

            /// <summary>
            /// Every call on the transparent proxy lands here; the return message carries the
            /// function's answer with no out arguments set.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Calls.Add(call.MethodName + "(" + string.Join(",", call.InArgs) + ")");
                return new ReturnMessage(_answer(call.MethodName, call.InArgs), null, 0, call.LogicalCallContext, call);
            }

            public I GetRBO<I>(string name) where I : class
            {
                Asked = name;
                // The same proxy is handed out for whatever name is asked; Asked keeps the last
                // name so the test can check it.
                return GetTransparentProxy() as I;
            }
        }

        static void WithServer(ObjectExplorerServer server, Action action)
        {
            RBOClient.AlternativeBroker = server;
            try { action(); }
            finally { RBOClient.AlternativeBroker = null; }
        }

        /// <summary>
        /// Dept(1, 0) is the top of the tree built below, with 0 as its parent ID.
        /// </summary>
        static CaseEntity Dept(int id, int parentID)
        {
            return new CaseEntity { ID = id, ParentID = parentID, Name = "D" + id };
        }

        [Fact]
        public void DepartmentsTreeIsReadWithTheParentsOfEachLevelAndTheReviewersOfEachDepartment()
        {
            // GetAllDepartmentsTree gets 1 at the top, 2 and 3 under it and 4 under 2. Every other
            // call, the reviewer query, gets three people whose first constructor argument is
            // their department: two in 2, one in 3.
            var server = new ObjectExplorerServer((method, args) =>
                method == "GetAllDepartmentsTree"
                    ? (object)new List<CaseEntity> { Dept(1, 0), Dept(2, 1), Dept(3, 1), Dept(4, 2) }
                    : new List<DeptCasePersonEntity>
                      {
                          new DeptCasePersonEntity(2, 10, 110, "Ann", false, null),
                          new DeptCasePersonEntity(3, 12, 112, "Traders", true, null),
                          new DeptCasePersonEntity(2, 11, 111, "Bob", false, null)
                      });
            ObjectExplorerDataModel dm = Model();

            WithServer(server, dm.PopulateCADeptsTreeDataBuffers);

            Assert.Equal("ObjectExplorer", server.Asked);
            // Each distinct parent ID is listed once: 0 from department 1, 1 from 2 and 3, and 2
            // from 4; the reviewers give 2 and 3, with 2 listed once though two people hold it.
            Assert.Equal(new[] { 0, 1, 2 }, dm.Parents_Depts);
            Assert.Equal(new[] { 2, 3 }, dm.Parents_Reviewers);
            Assert.Equal(new[] { 2, 3 }, dm.GetChildrenForParent(dm.Buffer_DeptsTree, 1).Select(d => d.ID));
            // The reviewers of department 2 come back in buffer order, 10 then 11, and the person
            // in department 3 is left out.
            Assert.Equal(new[] { 10, 11 }, dm.GetReviewersForDepartment(dm.Buffer_AllReviewers, 2).Select(p => p.PrincipalID));
        }

        [Fact]
        public void UsersAreReadWithTheMembersOfEachRole()
        {
            var server = new ObjectExplorerServer((method, args) =>
                method == "GetUsers"
                    ? (object)new List<DeptCasePersonEntity> { new DeptCasePersonEntity(-1, 10, 110, "Ann", false, null) }
                    : new List<int> { (int)(UsersInRoleSelectType)args[0] + 100 });
            ObjectExplorerDataModel dm = Model();

            WithServer(server, dm.PopulateCAUsersDataBuffers);

            Assert.Equal("Ann", Assert.Single(dm.Buffer_Persons).Name);
            Assert.Equal(new[] { 100 }, dm.Buffer_ReviewersIDs);
            Assert.Equal(new[] { 101 }, dm.Buffer_SupervisorsIDs);
            Assert.Equal(new[] { 102 }, dm.Buffer_UserAdminsIDs);
        }

        [Fact]
        public void AnExceptionIsTheChildOfItsParentExceptionAndANullBufferHasNoChildren()
        {
            ObjectExplorerDataModel dm = Model();
            // The exception has ParentID 5 but ParentExceptionID 1; it is expected under 1 and not
            // under 5, so for an exception the parent exception ID decides.
            var exception = new CaseEntity { ID = 9, ParentID = 5, ParentExceptionID = 1, IsException = true };
            var buffer = new List<CaseEntity> { Dept(2, 1), exception, Dept(6, 5) };

            Assert.Equal(new[] { 2, 9 }, dm.GetChildrenForParent(buffer, 1).Select(c => c.ID));
            Assert.Equal(new[] { 6 }, dm.GetChildrenForParent(buffer, 5).Select(c => c.ID));
            // A null buffer must give an empty sequence rather than throw.
            Assert.Empty(dm.GetChildrenForParent(null, 1));
        }

        [Fact]
        public void TheUnlinkedFoldersContainerIsNamedByItsNodeType()
        {
            // Built without its constructor, whose child list is a WPF view; a container has no
            // name of its own and shows the text the module's resources hold for its node type.
            var node = (Node)FormatterServices.GetUninitializedObject(typeof(Node));
            // The constructor is skipped, so the sorting format is set here by hand before the
            // display name is read.
            node.SortingFormat = Node.SortFormatStringLast;
            node.NodeType = NodeObjectType.UnlinkedFoldersContainer;

            Assert.Equal("Data_NodeObject_Name_UnlinkedFoldersContainer", node.DisplayName);
        }
    }
}
