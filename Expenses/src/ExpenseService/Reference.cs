namespace Expenses.ExpenseService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ExpenseServiceClient : System.ServiceModel.ClientBase<IExpenseService>, IExpenseService {
        public enum EndpointConfiguration {
            BasicHttpBinding_IExpenseService,
        }
        public ExpenseServiceClient() : 
                base(ExpenseServiceClient.GetDefaultBinding(), ExpenseServiceClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_IExpenseService.ToString();
        }
        public ExpenseServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(ExpenseServiceClient.GetBindingForEndpoint(endpointConfiguration), ExpenseServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        public ExpenseServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ExpenseServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        public ExpenseServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ExpenseServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        public ExpenseServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public System.Threading.Tasks.Task<Employee> GetEmployeeAsync(string employeeAlias, string employeeName) {
            return base.Channel.GetEmployeeAsync(employeeAlias, employeeName);
        }
        public System.Threading.Tasks.Task<string> GetEmployeeNameAsync(int employeeId) {
            return base.Channel.GetEmployeeNameAsync(employeeId);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SummaryItem>> GetSummaryItemsAsync(int employeeId) {
            return base.Channel.GetSummaryItemsAsync(employeeId);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SummaryItem>> GetSummaryItemsIncludingNullsAsync(int employeeId) {
            return base.Channel.GetSummaryItemsIncludingNullsAsync(employeeId);
        }
        public System.Threading.Tasks.Task<ExpenseReport> GetExpenseReportAsync(int reportNumber) {
            return base.Channel.GetExpenseReportAsync(reportNumber);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseReport>> GetExpenseReportsAsync(int employeeId) {
            return base.Channel.GetExpenseReportsAsync(employeeId);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseReport>> GetSavedExpenseReportsAsync(int employeeId) {
            return base.Channel.GetSavedExpenseReportsAsync(employeeId);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseReport>> GetPendingExpenseReportsAsync(int employeeId) {
            return base.Channel.GetPendingExpenseReportsAsync(employeeId);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseReport>> GetWaitingForApprovalExpenseReportsAsync(int employeeId) {
            return base.Channel.GetWaitingForApprovalExpenseReportsAsync(employeeId);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseReport>> GetApprovedExpenseReportsAsync(int employeeId) {
            return base.Channel.GetApprovedExpenseReportsAsync(employeeId);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseReport>> GetRejectedExpenseReportsAsync(int employeeId) {
            return base.Channel.GetRejectedExpenseReportsAsync(employeeId);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseItem>> GetExpenseItemsAsync(int reportNumber) {
            return base.Channel.GetExpenseItemsAsync(reportNumber);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Charge>> GetOutstandingChargesAsync(int employeeId) {
            return base.Channel.GetOutstandingChargesAsync(employeeId);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Charge>> GetChargesAsync(int employeeId) {
            return base.Channel.GetChargesAsync(employeeId);
        }
        public System.Threading.Tasks.Task<int> GetExpenseReportNumberAsync() {
            return base.Channel.GetExpenseReportNumberAsync();
        }
        public System.Threading.Tasks.Task<decimal> GetAmountOwedToCreditCardAsync(int employeeId) {
            return base.Channel.GetAmountOwedToCreditCardAsync(employeeId);
        }
        public System.Threading.Tasks.Task<decimal> GetAmountOwedToEmployeeAsync(int employeeId) {
            return base.Channel.GetAmountOwedToEmployeeAsync(employeeId);
        }
        public System.Threading.Tasks.Task<Charge> GetChargeAsync(int chargeId) {
            return base.Channel.GetChargeAsync(chargeId);
        }
        public System.Threading.Tasks.Task<string> SaveChargeAsync(int chargeId, Charge charge) {
            return base.Channel.SaveChargeAsync(chargeId, charge);
        }
        public System.Threading.Tasks.Task<string> DeleteChargeAsync(int chargeId) {
            return base.Channel.DeleteChargeAsync(chargeId);
        }
        public System.Threading.Tasks.Task<string> SaveExpenseItemAsync(int itemId, ExpenseItem expenseItem) {
            return base.Channel.SaveExpenseItemAsync(itemId, expenseItem);
        }
        public System.Threading.Tasks.Task<string> SaveExpenseReportAsync(int employeeId, ExpenseReport expenseReport,
                System.Collections.Generic.List<ExpenseItem> expenseItems, bool submit) {
            return base.Channel.SaveExpenseReportAsync(employeeId, expenseReport, expenseItems, submit);
        }
        public System.Threading.Tasks.Task<string> DeleteExpenseReportAsync(int reportNumber) {
            return base.Channel.DeleteExpenseReportAsync(reportNumber);
        }
        public System.Threading.Tasks.Task<string> ApproveExpenseReportAsync(int reportNumber) {
            return base.Channel.ApproveExpenseReportAsync(reportNumber);
        }
        public System.Threading.Tasks.Task<string> RejectExpenseReportAsync(int reportNumber) {
            return base.Channel.RejectExpenseReportAsync(reportNumber);
        }
        public System.Threading.Tasks.Task<string> ResetDataAsync(int employeeId) {
            return base.Channel.ResetDataAsync(employeeId);
        }
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null),
                    new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }

        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null),
                    new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }

        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IExpenseService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IExpenseService)) {
                return new System.ServiceModel.EndpointAddress("http://expenses-host.example/ExpensesWCFService/ExpenseService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return ExpenseServiceClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IExpenseService);
        }

        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return ExpenseServiceClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IExpenseService);
        }
    }
}

namespace Expenses.ExpenseService {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="ExpenseService.IExpenseService")]
public interface IExpenseService {
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetEmployee", ReplyAction="http://tempuri.org/IExpenseService/GetEmployeeResponse")]
    System.Threading.Tasks.Task<Employee> GetEmployeeAsync(string employeeAlias, string employeeName);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetEmployeeName", ReplyAction="http://tempuri.org/IExpenseService/GetEmployeeNameResponse")]
    System.Threading.Tasks.Task<string> GetEmployeeNameAsync(int employeeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetSummaryItems", ReplyAction="http://tempuri.org/IExpenseService/GetSummaryItemsResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<SummaryItem>> GetSummaryItemsAsync(int employeeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetSummaryItemsIncludingNulls", ReplyAction="http://tempuri.org/IExpenseService/GetSummaryItemsIncludingNullsResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<SummaryItem>> GetSummaryItemsIncludingNullsAsync(int employeeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetExpenseReport", ReplyAction="http://tempuri.org/IExpenseService/GetExpenseReportResponse")]
    System.Threading.Tasks.Task<ExpenseReport> GetExpenseReportAsync(int reportNumber);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetExpenseReports", ReplyAction="http://tempuri.org/IExpenseService/GetExpenseReportsResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseReport>> GetExpenseReportsAsync(int employeeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetSavedExpenseReports", ReplyAction="http://tempuri.org/IExpenseService/GetSavedExpenseReportsResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseReport>> GetSavedExpenseReportsAsync(int employeeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetPendingExpenseReports", ReplyAction="http://tempuri.org/IExpenseService/GetPendingExpenseReportsResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseReport>> GetPendingExpenseReportsAsync(int employeeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetWaitingForApprovalExpenseReports", ReplyAction="http://tempuri.org/IExpenseService/GetWaitingForApprovalExpenseReportsResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseReport>> GetWaitingForApprovalExpenseReportsAsync(int employeeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetApprovedExpenseReports", ReplyAction="http://tempuri.org/IExpenseService/GetApprovedExpenseReportsResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseReport>> GetApprovedExpenseReportsAsync(int employeeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetRejectedExpenseReports", ReplyAction="http://tempuri.org/IExpenseService/GetRejectedExpenseReportsResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseReport>> GetRejectedExpenseReportsAsync(int employeeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetExpenseItems", ReplyAction="http://tempuri.org/IExpenseService/GetExpenseItemsResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<ExpenseItem>> GetExpenseItemsAsync(int reportNumber);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetOutstandingCharges", ReplyAction="http://tempuri.org/IExpenseService/GetOutstandingChargesResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<Charge>> GetOutstandingChargesAsync(int employeeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetCharges", ReplyAction="http://tempuri.org/IExpenseService/GetChargesResponse")]
    System.Threading.Tasks.Task<System.Collections.Generic.List<Charge>> GetChargesAsync(int employeeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetExpenseReportNumber", ReplyAction="http://tempuri.org/IExpenseService/GetExpenseReportNumberResponse")]
    System.Threading.Tasks.Task<int> GetExpenseReportNumberAsync();
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetAmountOwedToCreditCard", ReplyAction="http://tempuri.org/IExpenseService/GetAmountOwedToCreditCardResponse")]
    System.Threading.Tasks.Task<decimal> GetAmountOwedToCreditCardAsync(int employeeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetAmountOwedToEmployee", ReplyAction="http://tempuri.org/IExpenseService/GetAmountOwedToEmployeeResponse")]
    System.Threading.Tasks.Task<decimal> GetAmountOwedToEmployeeAsync(int employeeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/GetCharge", ReplyAction="http://tempuri.org/IExpenseService/GetChargeResponse")]
    System.Threading.Tasks.Task<Charge> GetChargeAsync(int chargeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/SaveCharge", ReplyAction="http://tempuri.org/IExpenseService/SaveChargeResponse")]
    System.Threading.Tasks.Task<string> SaveChargeAsync(int chargeId, Charge charge);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/DeleteCharge", ReplyAction="http://tempuri.org/IExpenseService/DeleteChargeResponse")]
    System.Threading.Tasks.Task<string> DeleteChargeAsync(int chargeId);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/SaveExpenseItem", ReplyAction="http://tempuri.org/IExpenseService/SaveExpenseItemResponse")]
    System.Threading.Tasks.Task<string> SaveExpenseItemAsync(int itemId, ExpenseItem expenseItem);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/SaveExpenseReport", ReplyAction="http://tempuri.org/IExpenseService/SaveExpenseReportResponse")]
    System.Threading.Tasks.Task<string> SaveExpenseReportAsync(int employeeId, ExpenseReport expenseReport, System.Collections.Generic.List<ExpenseItem> expenseItems, bool submit);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/DeleteExpenseReport", ReplyAction="http://tempuri.org/IExpenseService/DeleteExpenseReportResponse")]
    System.Threading.Tasks.Task<string> DeleteExpenseReportAsync(int reportNumber);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/ApproveExpenseReport", ReplyAction="http://tempuri.org/IExpenseService/ApproveExpenseReportResponse")]
    System.Threading.Tasks.Task<string> ApproveExpenseReportAsync(int reportNumber);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/RejectExpenseReport", ReplyAction="http://tempuri.org/IExpenseService/RejectExpenseReportResponse")]
    System.Threading.Tasks.Task<string> RejectExpenseReportAsync(int reportNumber);
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExpenseService/ResetData", ReplyAction="http://tempuri.org/IExpenseService/ResetDataResponse")]
    System.Threading.Tasks.Task<string> ResetDataAsync(int employeeId);
}
}

namespace Expenses.ExpenseService {
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemType", Namespace="http://schemas.datacontract.org/2004/07/ExpensesWCFService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ItemType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Charge = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SavedReport = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PendingReport = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnresolvedReport = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApprovedReport = 4,
    }
}
