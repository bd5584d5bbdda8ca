/*
 * Loads one employee's expense reports through the ExpenseService client and turns each service
 * record into an ExpenseReportViewModel. It exposes the results as bindable collections with
 * counts and totals. Each list loader opens its own client, fetches one list, filters it by
 * status, and stores it through a property that raises change notification. The saved, pending and
 * waiting loaders then set per-report flags and colours, plus the matching summary properties,
 * making extra service calls one report at a time. Grouping reads ExpenseReports or
 * ApprovedExpenseReports, so the matching loader has to have run first. Setting SortType regroups
 * straight away through GroupExpenseReports.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Windows.UI;
using Windows.UI.Xaml.Media;
using System.Linq;

namespace Expenses.ViewModels
{
    /// <summary>
    /// Holds one collection per report status plus an all-reports collection. It also holds a
    /// single grouped collection, which the two age-grouping methods refill in place.
    /// </summary>
    public class ExpenseReportsViewModel : ViewModelBase
    {
        /// <summary>
        /// The constructor creates this so the grouping methods can Clear it before any load. They
        /// refill this same instance rather than assigning a new one.
        /// </summary>
        private ObservableCollection<GroupInfoList<object>> groupedExpenseReports;
        private ObservableCollection<ExpenseReportViewModel> expenseReports;
        private ObservableCollection<ExpenseReportViewModel> pendingExpenseReports;
        private ObservableCollection<ExpenseReportViewModel> savedExpenseReports;
        private ObservableCollection<ExpenseReportViewModel> waitingForApprovalExpenseReports;
        private ObservableCollection<ExpenseReportViewModel> approvedExpenseReports;
        /// <summary>
        /// Summary counts and amounts start at zero and are written only by the status loaders
        /// after each fetch.
        /// </summary>
        private int numberSaved = 0;
        private decimal amountSaved = 0;
        private int numberPending = 0;
        private decimal amountPending = 0;
        private int numberOwedToEmployee = 0;
        private decimal amountOwedToEmployee = 0;
        private decimal amountOwedToCreditCard = 0;
        private int numberWaitingApproval = 0;
        private decimal amountWaitingApproval = 0;
        /// <summary>
        /// Defaults to ItemType, which GroupExpenseReports handles with the same age grouping as
        /// Age.
        /// </summary>
        private SortType sortType = SortType.ItemType;
        private ObservableCollection<SortType> sortTypes;
        public int NumberSaved
        {
            get
            {
                return numberSaved;
            }
            set
            {
                // Like the other summary setters, this returns early on an equal value, so a
                // reload that gives the same count raises no PropertyChanged.
                if (numberSaved == value)
                    return;
                numberSaved = value;
                this.RaisePropertyChanged("NumberSaved");
            }
        }
        public decimal AmountSaved
        {
            get
            {
                return amountSaved;
            }
            set
            {
                if (amountSaved == value)
                    return;
                amountSaved = value;
                this.RaisePropertyChanged("AmountSaved");
            }
        }
        public int NumberPending
        {
            get
            {
                return numberPending;
            }
            set
            {
                if (numberPending == value)
                    return;
                numberPending = value;
                this.RaisePropertyChanged("NumberPending");
            }
        }
        public decimal AmountPending
        {
            get
            {
                return amountPending;
            }
            set
            {
                if (amountPending == value)
                    return;
                amountPending = value;
                this.RaisePropertyChanged("AmountPending");
            }
        }
        public int NumberOwedToEmployee
        {
            get
            {
                return numberOwedToEmployee;
            }
            set
            {
                if (numberOwedToEmployee == value)
                    return;
                numberOwedToEmployee = value;
                this.RaisePropertyChanged("NumberOwedToEmployee");
            }
        }
        public decimal AmountOwedToEmployee
        {
            get
            {
                return amountOwedToEmployee;
            }
            set
            {
                if (amountOwedToEmployee == value)
                    return;
                amountOwedToEmployee = value;
                this.RaisePropertyChanged("AmountOwedToEmployee");
            }
        }
        public decimal AmountOwedToCreditCard
        {
            get
            {
                return amountOwedToCreditCard;
            }
            set
            {
                if (amountOwedToCreditCard == value)
                    return;
                amountOwedToCreditCard = value;
                this.RaisePropertyChanged("AmountOwedToCreditCard");
            }
        }
        public int NumberWaitingApproval
        {
            get
            {
                return numberWaitingApproval;
            }
            set
            {
                if (numberWaitingApproval == value)
                    return;
                numberWaitingApproval = value;
                this.RaisePropertyChanged("NumberWaitingApproval");
            }
        }
        public decimal AmountWaitingApproval
        {
            get
            {
                return amountWaitingApproval;
            }
            set
            {
                if (amountWaitingApproval == value)
                    return;
                amountWaitingApproval = value;
                this.RaisePropertyChanged("AmountWaitingApproval");
            }
        }

        /// <summary>
        /// Unlike the other properties, assigning SortTypes raises no change notification, so a
        /// view sees a replaced list only if it reads the property again.
        /// </summary>
        public ObservableCollection<SortType> SortTypes
        {
            set => sortTypes = value;
            get
            {
                return sortTypes;
            }
        }

        public ObservableCollection<GroupInfoList<object>> GroupedExpenseReports
        {
            set
            {
                // The collection setters notify on every assignment, even when the same instance
                // is assigned again.
                groupedExpenseReports = value;
                this.RaisePropertyChanged("GroupedExpenseReports");
            }
            get
            {
                return groupedExpenseReports;
            }
        }
        public ObservableCollection<ExpenseReportViewModel> ExpenseReports
        {
            set
            {
                expenseReports = value;
                this.RaisePropertyChanged("ExpenseReports");
            }
            get
            {
                return expenseReports;
            }
        }

        public ObservableCollection<ExpenseReportViewModel> PendingExpenseReports
        {
            set
            {
                pendingExpenseReports = value;
                this.RaisePropertyChanged("PendingExpenseReports");
            }
            get
            {
                return pendingExpenseReports;
            }
        }
        public ObservableCollection<ExpenseReportViewModel> SavedExpenseReports
        {
            set
            {
                savedExpenseReports = value;
                this.RaisePropertyChanged("SavedExpenseReports");
            }
            get
            {
                return savedExpenseReports;
            }
        }
        public ObservableCollection<ExpenseReportViewModel> WaitingForApprovalExpenseReports
        {
            set
            {
                waitingForApprovalExpenseReports = value;
                this.RaisePropertyChanged("WaitingForApprovalExpenseReports");
            }
            get
            {
                return waitingForApprovalExpenseReports;
            }
        }

        public ObservableCollection<ExpenseReportViewModel> ApprovedExpenseReports
        {
            set
            {
                approvedExpenseReports = value;
                this.RaisePropertyChanged("ApprovedExpenseReports");
            }
            get
            {
                return approvedExpenseReports;
            }
        }
        public SortType SortType
        {
            set
            {
                // Returning early on an equal value also skips the regrouping below.
                if (sortType == value)
                    return;
                sortType = value;
                this.RaisePropertyChanged("SortType");
                // The Age, ItemType, Category and Submitter cases read ExpenseReports. If it is
                // still null, their LINQ query throws ArgumentNullException.
                GroupExpenseReports();
            }
            get
            {
                return sortType;
            }
        }
        public ExpenseReportsViewModel()
        {
            // Created here so that Clear in the grouping methods never meets a null collection.
            groupedExpenseReports = new ObservableCollection<GroupInfoList<object>>();

            // The choice list holds Age and Amount only. The default SortType, ItemType, is not
            // among them.
            SortTypes = new ObservableCollection<SortType>
            {
                SortType.Age,
                SortType.Amount
            };
        }
        /// <summary>
        /// Fetches every report for App.EmployeeId with no status filter. Each report gets the
        /// signed-in employee's name from a single GetEmployeeName call.
        /// </summary>
        public async Task<ObservableCollection<ExpenseReportViewModel>> GetExpenseReports()
        {

            ExpenseService.ExpenseServiceClient client = new ExpenseService.ExpenseServiceClient();
            List<ExpenseService.ExpenseReport> expenseReports = await client.GetExpenseReportsAsync(App.EmployeeId);
            var employeeName = await GetEmployeeName(App.EmployeeId);
            // The query is deferred: the ObservableCollection constructor below enumerates it once
            // and creates the view models at that point. Status arrives as an int and is cast to
            // StatusType, so a number with no named member stays as that raw value.
            IEnumerable<ExpenseReportViewModel> expenseReportViewModels = from report in expenseReports
                                                    select new ExpenseReportViewModel
                                                    {
                                                        Amount = report.Amount,
                                                        Approver = report.Approver,
                                                        CostCenter = report.CostCenter,
                                                        DateResolved = report.DateResolved,
                                                        DateSubmitted = report.DateSubmitted,
                                                        DateSaved = report.DateSaved,
                                                        EmployeeId = report.EmployeeId,
                                                        Notes = report.Notes,
                                                        OwedToCreditCard = report.OwedToCreditCard,
                                                        OwedToEmployee = report.OwedToEmployee,
                                                        Purpose = report.Purpose,
                                                        ReportNumber = report.ReportNumber,
                                                        Status = (StatusType)report.Status,
                                                        EmployeeName = employeeName
                                                    };
            // Assigning through the property raises ExpenseReports change notification. Category,
            // Age and Submitter grouping read this list.
            ExpenseReports = new ObservableCollection<ExpenseReportViewModel>(expenseReportViewModels);
            return ExpenseReports;
        }
        /// <summary>
        /// Loads saved reports and keeps those whose Status equals StatusType.Saved. It sets the
        /// saved count and total, then flags each report that holds a late item.
        /// </summary>
        public async Task<ObservableCollection<ExpenseReportViewModel>> GetSavedExpenseReports()
        {

            ExpenseService.ExpenseServiceClient client = new ExpenseService.ExpenseServiceClient();
            List<ExpenseService.ExpenseReport> expenseReports = await client.GetSavedExpenseReportsAsync(App.EmployeeId);
            var employeeName = await GetEmployeeName(App.EmployeeId);
            // Records from the saved call are filtered again here. Any with another status are
            // dropped and are not counted in NumberSaved or AmountSaved.
            IEnumerable<ExpenseReportViewModel> expenseReportViewModels = from report in expenseReports
                                                    where report.Status == (int)(StatusType.Saved)
                                                    select new ExpenseReportViewModel
                                                    {
                                                        Amount = report.Amount,
                                                        Approver = report.Approver,
                                                        CostCenter = report.CostCenter,
                                                        DateResolved = report.DateResolved,
                                                        DateSubmitted = report.DateSubmitted,
                                                        DateSaved = report.DateSaved,
                                                        EmployeeId = report.EmployeeId,
                                                        Notes = report.Notes,
                                                        OwedToCreditCard = report.OwedToCreditCard,
                                                        OwedToEmployee = report.OwedToEmployee,
                                                        Purpose = report.Purpose,
                                                        ReportNumber = report.ReportNumber,
                                                        Status = (StatusType)report.Status,
                                                        EmployeeName = employeeName
                                                    };
            SavedExpenseReports = new ObservableCollection<ExpenseReportViewModel>(expenseReportViewModels);

            // These go through the properties, so bound views are notified. An empty list gives a
            // count of 0 and a total of 0.
            this.NumberSaved = SavedExpenseReports.Count();
            this.AmountSaved = Convert.ToDecimal(SavedExpenseReports.Select(e => e.Amount).Sum());
            // Makes one GetExpenseItems call per report, awaited in turn, so n saved reports cost
            // n extra service calls. The flags are set after the collection has already been
            // published through SavedExpenseReports.
            foreach (ExpenseReportViewModel report in SavedExpenseReports)
            {
                report.ContainsLateCharges = await CountLateCharges(report.ReportNumber);
                if (report.ContainsLateCharges)
                {
                    // A report with a late item gets the #FFD33131 foreground, the value the
                    // pending list uses for its oldest band. All others get the named colour
                    // Black.
                    report.ForegroundColor = "#FFD33131";
                }
                else
                {
                    report.ForegroundColor = "Black";
                }
            }
            return SavedExpenseReports;
           
        }
        /// <summary>
        /// Loads pending reports and colours each by how many days ago it was submitted. It then
        /// sets the pending count and the three pending totals.
        /// </summary>
        public async Task<ObservableCollection<ExpenseReportViewModel>> GetPendingExpenseReports()
        {

            ExpenseService.ExpenseServiceClient client = new ExpenseService.ExpenseServiceClient();
            List<ExpenseService.ExpenseReport> expenseReports = await client.GetPendingExpenseReportsAsync(App.EmployeeId);
            var employeeName = await GetEmployeeName(App.EmployeeId);
            // Keeps only records whose int Status equals StatusType.Pending. Other records from
            // the pending call are dropped before counting.
            IEnumerable<ExpenseReportViewModel> expenseReportViewModels = from report in expenseReports
                                                    where report.Status == (int)(StatusType.Pending)
                                                    select new ExpenseReportViewModel
                                                    {
                                                        Amount = report.Amount,
                                                        Approver = report.Approver,
                                                        CostCenter = report.CostCenter,
                                                        DateResolved = report.DateResolved,
                                                        DateSubmitted = report.DateSubmitted,
                                                        DateSaved = report.DateSaved,
                                                        EmployeeId = report.EmployeeId,
                                                        Notes = report.Notes,
                                                        OwedToCreditCard = report.OwedToCreditCard,
                                                        OwedToEmployee = report.OwedToEmployee,
                                                        Purpose = report.Purpose,
                                                        ReportNumber = report.ReportNumber,
                                                        Status = (StatusType)report.Status,
                                                        EmployeeName = employeeName
                                                    };
            foreach (ExpenseReportViewModel report in expenseReportViewModels)
            {
                report.EmployeeName = await GetEmployeeName(report.EmployeeId);
            }
            PendingExpenseReports = new ObservableCollection<ExpenseReportViewModel>(expenseReportViewModels);

            // Each report needs a DateSubmitted value, because .Value throws
            // InvalidOperationException on null and stops the loop. ContainsLateCharges is stored
            // here but, unlike in the saved list, does not affect the colours.
            foreach(ExpenseReportViewModel report in PendingExpenseReports)
            {
                report.ContainsLateCharges = await CountLateCharges(report.ReportNumber);
                // Days is the whole-day part of the gap, truncated toward zero. For example, 2
                // days gives the first band, 5 days the second (over 3, up to 7) and 10 days the
                // third. A DateSubmitted after today gives a negative number and lands in the
                // first band.
                if (DateTime.Today.Subtract(report.DateSubmitted.Value).Days <= 3)
                {
                    // The foreground matches the background only when OwedToEmployee is above 0;
                    // otherwise it is #FF000000. The same rule repeats in each band.
                    report.BackgroundColor = "#FF2CA206";
                    if(report.OwedToEmployee > 0)
                    {
                        report.ForegroundColor = "#FF2CA206";
                    }
                    else
                    {
                        report.ForegroundColor = "#FF000000";
                    }
                }
                else if (DateTime.Today.Subtract(report.DateSubmitted.Value).Days > 3 && DateTime.Today.Subtract(report.DateSubmitted.Value).Days <= 7)
                {
                    report.BackgroundColor = "#FFffbe0a";
                    if (report.OwedToEmployee > 0)
                    {
                        report.ForegroundColor = "#FFffbe0a";
                    }
                    else
                    {
                        report.ForegroundColor = "#FF000000";
                    }
                }
                else
                {
                    // Every gap of 8 days or more falls into this band.
                    report.BackgroundColor = "#FFD33131";
                    if (report.OwedToEmployee > 0)
                    {
                        report.ForegroundColor = "#FFD33131";
                    }
                    else
                    {
                        report.ForegroundColor = "#FF000000";
                    }
                }
            }

            // Totals are taken over the filtered collection after the colour loop. For example,
            // amounts 100 and 50 with OwedToEmployee 80 and 0 give NumberPending 2, AmountPending
            // 150 and AmountOwedToEmployee 80.
            this.NumberPending = PendingExpenseReports.Count();
            this.AmountPending = Convert.ToDecimal(PendingExpenseReports.Select(e => e.Amount).Sum());
            this.AmountOwedToEmployee = Convert.ToDecimal(PendingExpenseReports.Select(e => e.OwedToEmployee).Sum());
            this.AmountOwedToCreditCard = Convert.ToDecimal(PendingExpenseReports.Select(e => e.OwedToCreditCard).Sum());

            return PendingExpenseReports;
        }
        /// <summary>
        /// Loads reports waiting for approval and keeps those with Pending status. The list call
        /// passes App.Employee.EmployeeId, while the name lookup on the next line passes
        /// App.EmployeeId.
        /// </summary>
        public async Task<ObservableCollection<ExpenseReportViewModel>> GetWaitingForApprovalExpenseReports()
        {
 
            ExpenseService.ExpenseServiceClient client = new ExpenseService.ExpenseServiceClient();
            List<ExpenseService.ExpenseReport> expenseReports = await client.GetWaitingForApprovalExpenseReportsAsync(App.Employee.EmployeeId);
            var employeeName = await GetEmployeeName(App.EmployeeId);
            IEnumerable<ExpenseReportViewModel> expenseReportsViewModels = from report in expenseReports
                                                            where report.Status == (int)StatusType.Pending
                                                            select new ExpenseReportViewModel
                                                            {
                                                                Amount = report.Amount,
                                                                Approver = report.Approver,
                                                                CostCenter = report.CostCenter,
                                                                DateResolved = report.DateResolved,
                                                                DateSubmitted = report.DateSubmitted,
                                                                DateSaved = report.DateSaved,
                                                                EmployeeId = report.EmployeeId,
                                                                Notes = report.Notes,
                                                                OwedToCreditCard = report.OwedToCreditCard,
                                                                OwedToEmployee = report.OwedToEmployee,
                                                                Purpose = report.Purpose,
                                                                ReportNumber = report.ReportNumber,
                                                                Status = (StatusType)report.Status,
                                                                EmployeeName = employeeName
                                                            };
            // The collection is built before the loop, so the names, flags and colours set below
            // land on the objects this collection holds.
            WaitingForApprovalExpenseReports = new ObservableCollection<ExpenseReportViewModel>(expenseReportsViewModels);
            foreach (ExpenseReportViewModel report in WaitingForApprovalExpenseReports)
            {
                // Replaces the signed-in employee's name with each submitter's own name, at one
                // service call per report.
                report.EmployeeName = await GetEmployeeName(report.EmployeeId);
                report.ContainsLateCharges = await CountLateCharges(report.ReportNumber);
                // Uses the same day bands and colour rule as the pending list, with the same need
                // for a non-null DateSubmitted.
                if (DateTime.Today.Subtract(report.DateSubmitted.Value).Days <= 3)
                {
                    report.BackgroundColor = "#FF2CA206";
                    if (report.OwedToEmployee > 0)
                    {
                        report.ForegroundColor = "#FF2CA206";
                    }
                    else
                    {
                        report.ForegroundColor = "#FF000000";
                    }
                }
                else if (DateTime.Today.Subtract(report.DateSubmitted.Value).Days > 3 && DateTime.Today.Subtract(report.DateSubmitted.Value).Days <= 7)
                {
                    report.BackgroundColor = "#FFffbe0a";
                    if (report.OwedToEmployee > 0)
                    {
                        report.ForegroundColor = "#FFffbe0a";
                    }
                    else
                    {
                        report.ForegroundColor = "#FF000000";
                    }
                }
                else
                {
                    report.BackgroundColor = "#FFD33131";
                    if (report.OwedToEmployee > 0)
                    {
                        report.ForegroundColor = "#FFD33131";
                    }
                    else
                    {
                        report.ForegroundColor = "#FF000000";
                    }
                }

            }

            // The count and total cover every report kept by the Pending filter above, whatever
            // its colour band.
            this.NumberWaitingApproval = WaitingForApprovalExpenseReports.Count();
            this.AmountWaitingApproval = Convert.ToDecimal(WaitingForApprovalExpenseReports.Select(e => e.Amount).Sum());

            return WaitingForApprovalExpenseReports;
        }
        /// <summary>
        /// Loads approved reports, keeps those with Approved status, and regroups them by year
        /// resolved into GroupedExpenseReports.
        /// </summary>
        public async Task<ObservableCollection<ExpenseReportViewModel>> GetApprovedExpenseReports()
        {
            ExpenseService.ExpenseServiceClient client = new ExpenseService.ExpenseServiceClient();
            List<ExpenseService.ExpenseReport> expenseReports = await client.GetApprovedExpenseReportsAsync(App.EmployeeId);
            var employeeName = await GetEmployeeName(App.EmployeeId);
            IEnumerable<ExpenseReportViewModel> expenseReportsViewModels = from report in expenseReports
                                                            where report.Status == (int)StatusType.Approved
                                                            select new ExpenseReportViewModel
                                                            {
                                                                Amount = report.Amount,
                                                                Approver = report.Approver,
                                                                CostCenter = report.CostCenter,
                                                                DateResolved = report.DateResolved,
                                                                DateSubmitted = report.DateSubmitted,
                                                                DateSaved = report.DateSaved,
                                                                EmployeeId = report.EmployeeId,
                                                                Notes = report.Notes,
                                                                OwedToCreditCard = report.OwedToCreditCard,
                                                                OwedToEmployee = report.OwedToEmployee,
                                                                Purpose = report.Purpose,
                                                                ReportNumber = report.ReportNumber,
                                                                Status = (StatusType)report.Status,
                                                                EmployeeName = employeeName
                                                            };
            foreach (ExpenseReportViewModel report in expenseReportsViewModels)
            {
                report.EmployeeName = await GetEmployeeName(report.EmployeeId);
            }
            ApprovedExpenseReports = new ObservableCollection<ExpenseReportViewModel>(expenseReportsViewModels);

            // Replaces whatever grouping GroupedExpenseReports held, whatever the current SortType
            // is.
            GroupApprovedExpenseReportsByAge();
            
            return ApprovedExpenseReports;
        }
   
        /// <summary>
        /// Returns the service figure directly and does not write AmountOwedToCreditCard.
        /// GetPendingExpenseReports sets that property from its own sum.
        /// </summary>
        public async Task<decimal> GetAmountOwedToCreditCard(int employeeId)
        {
            ExpenseService.ExpenseServiceClient client = new ExpenseService.ExpenseServiceClient();
            return await client.GetAmountOwedToCreditCardAsync(employeeId);
           
        }
        /// <summary>
        /// Returns the service figure directly and leaves the AmountOwedToEmployee property
        /// unchanged.
        /// </summary>
        public async Task<decimal> GetAmountOwedToEmployee(int employeeId)
        {
            ExpenseService.ExpenseServiceClient client = new ExpenseService.ExpenseServiceClient();
            return await client.GetAmountOwedToEmployeeAsync(employeeId);
            
        }
        /// <summary>
        /// Returns true when at least one item on the report is 45 or more whole days old. It
        /// fetches the report's items with one service call each time.
        /// </summary>
        public async Task<bool> CountLateCharges(int reportNumber)
        {
 
 
            ExpenseService.ExpenseServiceClient client = new ExpenseService.ExpenseServiceClient();
            List<ExpenseService.ExpenseItem> items = await client.GetExpenseItemsAsync(reportNumber);
            // For example, items dated 10 and 50 days ago give Days of 10 and 50. Only 50 reaches
            // 45, so the count is 1 and the result is true. An empty item list gives 0 and false.
            int numLateItems = items.Where(item => DateTime.Today.Subtract(item.ExpenseDate).Days >= 45).Count();
            if (numLateItems > 0)
            {
                return true;
            }
            return false;

        }
        /// <summary>
        /// Makes a service call every time with no caching, so the per-report loops cost one round
        /// trip per report.
        /// </summary>
        public async Task<string> GetEmployeeName(int employeeId)
        {
            ExpenseService.ExpenseServiceClient client = new ExpenseService.ExpenseServiceClient();
            return await client.GetEmployeeNameAsync(employeeId);
        }

        public void GroupExpenseReports()
        {
            // ItemType and Age both run the age grouping. A SortType value with no case here
            // leaves the groups as they are.
            switch (this.SortType)
            {
                // The Category and Submitter methods build and return a new list and do not change
                // GroupedExpenseReports.
                case SortType.Category:
                    GroupExpenseReportsByCategory();
                    break;
                case SortType.Age:
                    GroupExpenseReportsByAge();
                    break;
                case SortType.Amount:
                    GroupExpenseReportsByAmount();
                    break;
                case SortType.Submitter:
                    GroupExpenseReportsBySubmitter();
                    break;
                case SortType.ItemType:
                    GroupExpenseReportsByAge();
                    break;
            }
        }
        /// <summary>
        /// Groups ApprovedExpenseReports by the year of DateResolved and refills
        /// GroupedExpenseReports with one entry per year.
        /// </summary>
        internal void GroupApprovedExpenseReportsByAge()
        {
            // Sorting before grouping fixes both orders: groups come out in order of first
            // appearance, so the newest year is first, and reports inside a group stay newest
            // first. For example, reports resolved in year A, year B and again year A, with A
            // later than B, give group A with two reports and then group B. DateResolved.Value
            // throws InvalidOperationException if any approved report has none.
            var expenseGroups =
                from expenseReport in ApprovedExpenseReports
                orderby expenseReport.DateResolved descending
                group expenseReport by expenseReport.DateResolved.Value.Year into g
                select new { GroupName = g.Key, Count = g.Count(), Amount = g.Sum(e => e.Amount), Items = g };
            // Clearing the existing instance keeps views bound to GroupedExpenseReports attached.
            // Each Add below raises a collection change.
            GroupedExpenseReports.Clear();
            foreach (var g in expenseGroups)
            {
                GroupInfoList<object> info = new GroupInfoList<object>();
                info.Key = g.GroupName;
                info.Amount = Convert.ToDecimal(g.Amount);
                // {1:C} uses the current culture's currency format. For example, 3 reports
                // totalling 150 read as 3, then "for", then 150 in that currency form.
                info.Summary = string.Format("{0} for {1:C}", g.Count, info.Amount);
                info.ImportList(g.Items);
                GroupedExpenseReports.Add(info);
            }
        }

        /// <summary>
        /// Groups ExpenseReports by status and returns the groups inside a new outer list.
        /// </summary>
        internal GroupInfoList<object> GroupExpenseReportsByCategory()
        {
            // Sorting by Status first puts the groups in the numeric order of the StatusType
            // values.
            var expenseGroups = 
                from expenseReport in ExpenseReports
                orderby expenseReport.Status
                group expenseReport by expenseReport.Status into g
                select new { GroupName = g.Key, Count = g.Count(), Amount = g.Sum(e => e.Amount), Items = g };
            GroupInfoList<object> groupInfoList = new GroupInfoList<object>();
            foreach(var g in expenseGroups)
            {
                GroupInfoList<object> info = new GroupInfoList<object>();
                string name = null;
                // A status other than these three leaves name null. string.Format writes null as
                // empty, so the key then starts with a space.
                switch (g.GroupName)
                {
                    case StatusType.Approved:
                        name = "Approved";
                        break;
                    case StatusType.Pending:
                        name = "Pending";
                        break;
                    case StatusType.Saved:
                        name = "Saved";
                        break;
                }
                // For example, two pending reports of 10 and 20 give the key Pending (2 items for
                // 30), with 30 in the culture's currency format.
                info.Key = string.Format("{0} ({1} items for {2:C})", name, g.Count, g.Amount);
                info.Amount = Convert.ToDecimal(g.Amount);
                foreach(var item in g.Items)
                {
                    info.Add(item);
                }
                groupInfoList.Add(info);

            }

            return groupInfoList;
           
        }
        /// <summary>
        /// Same year grouping as GroupApprovedExpenseReportsByAge, but over all reports in
        /// ExpenseReports. It needs GetExpenseReports to have run first. Reports with no DateResolved
        /// share one group with a null key.
        /// </summary>
        internal void GroupExpenseReportsByAge()
        {
            // DateResolved?.Year gives a nullable key. A descending sort puts null dates last, so
            // a null-key group, if there is one, comes last.
            var expenseGroups =
                from expenseReport in ExpenseReports
                orderby expenseReport.DateResolved descending
                group expenseReport by expenseReport.DateResolved?.Year into g
                select new { GroupName = g.Key, Count = g.Count(), Amount = g.Sum(e => e.Amount), Items = g };
            // Clears the same instance that the approved grouping fills, so whichever of the two
            // ran last decides what GroupedExpenseReports shows.
            GroupedExpenseReports.Clear();
            foreach (var g in expenseGroups)
            {
                GroupInfoList<object> info = new GroupInfoList<object>();
                info.Key = g.GroupName;
                info.Amount = Convert.ToDecimal(g.Amount);
                info.Summary = string.Format("{0} for {1:C}", g.Count, info.Amount);
                info.ImportList(g.Items);
                GroupedExpenseReports.Add(info);
            }
        }
        internal void GroupExpenseReportsByAmount()
        {
        }
        /// <summary>
        /// Groups ExpenseReports by EmployeeId and returns a new outer list, leaving
        /// GroupedExpenseReports as it was.
        /// </summary>
        internal GroupInfoList<object> GroupExpenseReportsBySubmitter()
        {
            // The sort is by Status, so groups appear in the order their first report turns up by
            // status, not in EmployeeId order.
            var expenseGroups =
                from expenseReport in ExpenseReports
                orderby expenseReport.Status
                group expenseReport by expenseReport.EmployeeId into g
                select new { GroupName = g.Key, Count = g.Count(), Amount = g.Sum(e => e.Amount), Items = g };

            GroupInfoList<object> groupInfoList = new GroupInfoList<object>();
            foreach (var g in expenseGroups)
            {
                GroupInfoList<object> info = new GroupInfoList<object>();
                // The key shows the numeric EmployeeId, not a name; for example, 42 (3 items for
                // ...) with the total in currency format.
                info.Key = string.Format("{0} ({1} items for {2:C})", g.GroupName, g.Count, g.Amount);
                info.Amount = Convert.ToDecimal(g.Amount);
                foreach (var item in g.Items)
                {
                    info.Add(item);
                }
                groupInfoList.Add(info);

            }

            return groupInfoList;
        }
    }
}
