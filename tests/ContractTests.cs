/*
 * Checks that each WCS service interface yields a WCF contract description through
 * ContractDescription.GetContract. The theory compares the contract name with the expected one. It
 * also compares the operation count with the methods declared on the interface plus those of every
 * interface it inherits. The fact checks that the HAI and PBL contracts each hold every operation
 * of the shared task contract, besides their own.
 */
#region Using Directives

using System;
using System.Linq;
using System.ServiceModel.Description;
using Think.Renmedor.WCS.API.Services;
using Xunit;

#endregion Using Directives

namespace Think.Renmedor.WCS.API.Tests
{
    public class ContractTests
    {
        [Theory]
        [InlineData(typeof(IState), "state.json")]
        [InlineData(typeof(IStructure), "stricture.json")]
        [InlineData(typeof(IHAI), "tasks.base.hai.json")]
        [InlineData(typeof(IPBL), "tasks.base.pbl.json")]
        [InlineData(typeof(ITest), "api.test.json")]
        public void ServiceContractLoadsWithAllItsOperations(Type contract, string name)
        {
            var description = ContractDescription.GetContract(contract);

            Assert.Equal(name, description.Name);
            // On an interface type, GetMethods returns only its own methods, so each inherited
            // interface's methods are added. Matching counts mean every method became an
            // operation.
            var methods = contract.GetMethods().Length + contract.GetInterfaces().Sum(x => x.GetMethods().Length);
            Assert.Equal(methods, description.Operations.Count);
        }

        [Fact]
        public void TaskContractsHoldTheTaskOperations()
        {
            var taskOperations = ContractDescription.GetContract(typeof(ITaskServiceProvider)).Operations.Select(x => x.Name).ToList();
            Assert.Contains("CreateMany", taskOperations);
            Assert.Contains("ExecuteGroup", taskOperations);

            var hai = ContractDescription.GetContract(typeof(IHAI)).Operations.Select(x => x.Name).ToList();
            var pbl = ContractDescription.GetContract(typeof(IPBL)).Operations.Select(x => x.Name).ToList();
            Assert.Contains("CreateLoadTask", hai);
            Assert.Contains("CreateDisplayTasks", pbl);
            Assert.Empty(taskOperations.Except(hai));
            Assert.Empty(taskOperations.Except(pbl));
        }
    }
}
