/*
 * Checks that WCF can build a contract description for each listed contract and that the
 * description holds at least one operation. Separately, checks that two named operations appear on
 * the account quick-start contract. ContractDescription.GetContract throws for an interface that
 * lacks the ServiceContract attribute.
 */
using System;
using System.ServiceModel.Description;
using Kingdee.K3.BD.Contracts;
using Kingdee.K3.BD.Contracts.MFG;
using Kingdee.K3.BD.Contracts.Mobile;
using Xunit;

namespace Kingdee.K3.BD.Contracts.Tests
{
    /// <summary>
    /// A host or a client channel builds the WCF description of a contract before any call.
    /// </summary>
    public class ServiceContractTests
    {
        [Theory]
        [InlineData(typeof(IAccountService))]
        [InlineData(typeof(IAcctPolicyService))]
        [InlineData(typeof(IBDCommonService))]
        [InlineData(typeof(IStaffService))]
        [InlineData(typeof(ISerialService))]
        [InlineData(typeof(IMFGServiceForBD))]
        [InlineData(typeof(IMobileRiskMonitorServiceForBD))]
        public void ContractDescriptionLoads(Type contract)
        {
            Assert.NotEmpty(ContractDescription.GetContract(contract).Operations);
        }

        [Theory]
        [InlineData("GetUsingModule")]
        [InlineData("SetFAStartTime")]
        public void AccountQuickStartOperationIsExposed(string operation)
        {
            // Find returns null when no operation has that name, so this fails if the operation is
            // renamed or loses its OperationContract.
            Assert.NotNull(ContractDescription.GetContract(typeof(IAccountQuickStartService)).Operations.Find(operation));
        }
    }
}
