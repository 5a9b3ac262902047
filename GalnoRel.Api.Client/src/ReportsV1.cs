using GalnoRel.Dto;
using GalnoRel.Dto.Enums;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace GalnoRel.Api.Client.Classes
{
    public class ReportsV1
    {
        private readonly Client Client;
        private readonly string Path;
        /// <summary>
        /// ReportsController Ctor for client
        /// </summary>
        public ReportsV1(Client client)
        {
            if (client == null) throw new ArgumentNullException("client");
            Client = client;
            Path = "/V1/Reports/";
        }
        ///<summary>
        ///Retrieves the Gross monthly MRR for the past 13 months. At most 12 months in the past and the current month.
        ///</summary>
        public async Task<IEnumerable<NameValueDto<decimal>>> GrossMRRTrends(DateTimeOffset? asOf = default)
        {
            return (await Client.Get<BaseResponse<IEnumerable<NameValueDto<decimal>>>>($"{this.Path}GrossMRRTrends?asOf={asOf?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Retrieves the Gross monthly ARR for the past 13 months. At most 12 months in the past and the current month.
        ///</summary>
        public async Task<IEnumerable<NameValueDto<decimal>>> GrossARRTrends(DateTimeOffset? asOf = default)
        {
            return (await Client.Get<BaseResponse<IEnumerable<NameValueDto<decimal>>>>($"{this.Path}GrossARRTrends?asOf={asOf?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Gets summation of monthly churn rates for the past 13 months.
        ///</summary>
        public async Task<IEnumerable<ChurnRateByDateDto>> MonthlyChurnTrends(DateTimeOffset? asOf = default)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ChurnRateByDateDto>>>($"{this.Path}MonthlyChurnTrends?asOf={asOf?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Gets summation of trailing 12 months churns 
        ///</summary>
        public async Task<IEnumerable<ChurnRateByDateDto>> YearlyChurnTrends(DateTimeOffset? asOf = default)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ChurnRateByDateDto>>>($"{this.Path}YearlyChurnTrends?asOf={asOf?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Retrieves the monthly churn rate in percentage (returned as a whole number) for the past 13 months.
        ///</summary>
        public async Task<IEnumerable<ChurnRateDto>> MonthlyChurnRate(DateTimeOffset? asOf = default)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ChurnRateDto>>>($"{this.Path}MonthlyChurnRate?asOf={asOf?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Calculates the churn rate in percentage (returned as a whole number) for trailing 12 months.
        ///</summary>
        public async Task<IEnumerable<ChurnRateDto>> YearlyChurnRate(DateTimeOffset? asOf = default)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ChurnRateDto>>>($"{this.Path}YearlyChurnRate?asOf={asOf?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Retrieves the total MRR monetary value for active monthly subscriptions.
        ///</summary>
        public async Task<long> GrossMRR(DateTimeOffset? asOf = default)
        {
            return (await Client.Get<BaseResponse<long>>($"{this.Path}GrossMRR?asOf={asOf?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Retrieves the total ARR monetary value for active annual subscriptions.
        ///</summary>
        public async Task<long> GrossARR(DateTimeOffset? asOf = default)
        {
            return (await Client.Get<BaseResponse<long>>($"{this.Path}GrossARR?asOf={asOf?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Gets engagement trends for top items in organization
        ///</summary>
        ///<param name="organizationId">The id of the organization to look up.</param>
        public async Task<IEnumerable<EngagementTrendsDto>> OrganizationEngagementTrends(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<EngagementTrendsDto>>>($"{this.Path}OrganizationEngagementTrends?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Get gaps in skills 
        ///</summary>
        ///<param name="organizationId">The id of the organization to look up.</param>
        public async Task<IEnumerable<SkillsGapDto>> OrganizationSkillsGaps(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<SkillsGapDto>>>($"{this.Path}OrganizationSkillsGaps?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Get gaps in skills at the given date
        ///</summary>
        ///<param name="organizationId">The id of the organization to look up.</param>
        ///<param name="date">The date to filter by.</param>
        public async Task<IEnumerable<SkillsGapDto>> OrganizationSkillsGapsAtDate(int organizationId, DateTimeOffset date)
        {
            return (await Client.Get<BaseResponse<IEnumerable<SkillsGapDto>>>($"{this.Path}OrganizationSkillsGapsAtDate?organizationId={organizationId}&date={date.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Retrieves a list of the top 5 most improved employees in an organization. Improved is calculated by a word salad algorithm.
        ///</summary>
        ///<param name="organizationId">The id of the organization to look up.</param>
        public async Task<IEnumerable<EmployeeScoreChangeDto>> OrganizationMostImprovedEmployees(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<EmployeeScoreChangeDto>>>($"{this.Path}OrganizationMostImprovedEmployees?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Retrieves a list of the top 5 employees that need the most work in an organization. Struggling is calculated by a word salad algorithm.
        ///</summary>
        ///<param name="organizationId">The id of the organization to look up.</param>
        public async Task<IEnumerable<EmployeeScoreChangeDto>> OrganizationStrugglingEmployees(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<EmployeeScoreChangeDto>>>($"{this.Path}OrganizationStrugglingEmployees?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Retrieves a list of the top 5 most engaged employees in an organization. Engaged is calculated by overall time with a CAD.Learning course or assessment.
        ///</summary>
        ///<param name="organizationId">The id of the organization to look up.</param>
        public async Task<IEnumerable<EmployeeWithEngagementDto>> OrganizationMostEngaged(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<EmployeeWithEngagementDto>>>($"{this.Path}OrganizationMostEngaged?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Retrives a list of the 5 least engaged employees in an organization. Engaged is calculated by overall time with a CAD.Learning course or assessment.
        ///</summary>
        ///<param name="organizationId">The id of the organization to look up.</param>
        public async Task<IEnumerable<EmployeeWithEngagementDto>> OrganizationLeastEngaged(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<EmployeeWithEngagementDto>>>($"{this.Path}OrganizationLeastEngaged?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Returns a list of employees with the highest overall goal completion.
        ///</summary>
        ///<param name="organizationId">The id of the organization to look up.</param>
        public async Task<IEnumerable<EmployeeWithOverallGoalCompletionDto>> OrganizationRockStars(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<EmployeeWithOverallGoalCompletionDto>>>($"{this.Path}OrganizationRockStars?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Returns a list of employees assigned to roles and the number of roles assigned to each.
        ///</summary>
        ///<param name="organizationId">The id of the organization to look up.</param>
        public async Task<IEnumerable<EmployeeAssignedToItemDto>> EmployeesAssignedToRoles(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<EmployeeAssignedToItemDto>>>($"{this.Path}EmployeesAssignedToRoles?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Returns a list of employees assigned to goals and the number of goals assigned to each.
        ///</summary>
        ///<param name="organizationId">The id of the organization to look up.</param>
        public async Task<IEnumerable<EmployeeAssignedToItemDto>> EmployeesAssignedToGoals(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<EmployeeAssignedToItemDto>>>($"{this.Path}EmployeesAssignedToGoals?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Gets the progress of roles per employee
        ///</summary>
        ///<param name="organizationId">The id of the organization to look up.</param>
        public async Task<IEnumerable<EmployeeItemCompletionDto>> EmployeeRoleSummary(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<EmployeeItemCompletionDto>>>($"{this.Path}EmployeeRoleSummary?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Gets the progress of goals per employee
        ///</summary>
        ///<param name="organizationId">The id of the organization to look up.</param>
        public async Task<IEnumerable<EmployeeItemCompletionDto>> EmployeeGoalSummary(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<EmployeeItemCompletionDto>>>($"{this.Path}EmployeeGoalSummary?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Gets the goal data as a csv in stream format that can be downloaded. This is so an excel file or csv can be created for Front End Download.
        ///</summary>
        ///<param name="organizationId">The id of the organization to retrieve the records from.</param>
        public async Task<IEnumerable<DownloadGoalDataDto>> DownloadGoalData(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<DownloadGoalDataDto>>>($"{this.Path}DownloadGoalData?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Gets the role data as a csv in stream format that can be downloaded. This is so an excel file or csv can be created for Front End Download.
        ///</summary>
        ///<param name="organizationId">The id of the organization to retrieve the records from.</param>
        public async Task<IEnumerable<DownloadRoleDataDto>> DownloadRoleData(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<DownloadRoleDataDto>>>($"{this.Path}DownloadRoleData?organizationId={organizationId}")).Result;
        }
        ///<summary>
        ///Enables a schedule to generate report data on a reoccuring basis.
        ///</summary>
        public async Task ScheduleReport(ScheduleReportDto body)
        {
            await Client.Post($"{this.Path}ScheduleReport", body);
        }
        ///<summary>
        ///Gets the details for a report schedule.
        ///</summary>
        ///<param name="organizationId">The id of the organization that owns the schedule.</param>
        ///<param name="report">The report to load.</param>

        public async Task<ScheduleReportDetailsDto> GetReportSchedule(int organizationId, OrganizationReportTypes report)
        {
            return (await Client.Get<BaseResponse<ScheduleReportDetailsDto>>($"{this.Path}GetReportSchedule?organizationId={organizationId}&report={report}")).Result;
        }
        ///<summary>
        ///Gets the report schedules for an organization.
        ///</summary>
        ///<param name="organizationId">The id of the organization to load.</param>

        public async Task<IEnumerable<ScheduleReportDetailsDto>> ListReportSchedules(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ScheduleReportDetailsDto>>>($"{this.Path}ListReportSchedules?organizationId={organizationId}")).Result;
        }
        ///<summary>
        ///Provides the total number of inactive users in the given organization.
        ///</summary>
        ///<param name="organizationId">The id of the organization to retrieve the records from.</param>
        public async Task<ReportTotalDto> TotalInActiveUsersByOrganization(int organizationId)
        {
            return (await Client.Get<BaseResponse<ReportTotalDto>>($"{this.Path}TotalInActiveUsersByOrganization?organizationId={organizationId}")).Result;
        }
        ///<summary>
        ///Gets the total number of assessments purchased over time.
        ///</summary>
        ///<param name="organizationId">The id of the organization to retrieve the records from.</param>
        public async Task<ReportTotalDto> TotalAssessmentsOverEntitlementPeriod(int organizationId)
        {
            return (await Client.Get<BaseResponse<ReportTotalDto>>($"{this.Path}TotalAssessmentsOverEntitlementPeriod?organizationId={organizationId}")).Result;
        }
        ///<summary>
        ///Provides the total number of active users in the given organization.
        ///</summary>
        ///<param name="organizationId">The id of the organization to retrieve the records from.</param>
        public async Task<ReportTotalDto> TotalActiveUsersByOrganization(int organizationId)
        {
            return (await Client.Get<BaseResponse<ReportTotalDto>>($"{this.Path}TotalActiveUsersByOrganization?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Provides the most taken assessments by the given organization.
        ///</summary>
        ///<param name="organizationId">The id of the organization to retrieve the records from.</param>
        public async Task<IEnumerable<ReportMostTakenAssessmentDto>> MostTakenAssessmentsByOrganization(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportMostTakenAssessmentDto>>>($"{this.Path}MostTakenAssessmentsByOrganization?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Provides the most active products by the given organization.
        ///</summary>
        ///<param name="organizationId">The id of the organization to retrieve the records from.</param>
        public async Task<IEnumerable<ReportMostActiveProduct>> MostActiveProductsByOrganization(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportMostActiveProduct>>>($"{this.Path}MostActiveProductsByOrganization?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Provides the total number of users in the given organization.
        ///</summary>
        ///<param name="organizationId">The id of the organization to retrieve the records from.</param>
        public async Task<ReportTotalDto> TotalUsersByOrganization(int organizationId)
        {
            return (await Client.Get<BaseResponse<ReportTotalDto>>($"{this.Path}TotalUsersByOrganization?organizationId={organizationId}")).Result;
        }
        ///<summary>
        ///Get all trialists in a range of dates
        ///</summary>
        ///<param name="dtStart">Range start</param>
        ///<param name="dtEnd">Range end</param>
        ///<param name="select">Select information slices. Multiple values allowed.</param>
        ///<param name="filter">Filters the query using the specified SQL Where-like clause</param>
        ///<param name="orderBy">Orders the query by the specified field(s). Multiple Order By conditions allowed and separated by commas, add ' DESC' for descending order</param>
        ///<param name="skip">Paginate the query starting at the specified page number (index 0) </param>
        ///<param name="top">Select N number of items</param>
        public async Task<PageableResponse<ReportTrialsDto>> ListTrials(DateTimeOffset dtStart, DateTimeOffset dtEnd, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<ReportTrialsDto>>($"{this.Path}ListTrials?dtStart={dtStart.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd.ToString("s", CultureInfo.InvariantCulture)}", select: select, filter: filter, orderBy: orderBy, skip: skip, top: top);
        }
        ///<summary>
        ///Queries the partner token usage by sales rep.
        ///</summary>
        ///<param name="partnerId">Required. The id of the organization to retrieve the records from.</param>
        ///<param name="dtStart">Range start</param>
        ///<param name="dtEnd">Range end</param>
        ///<param name="select">Select information slices. Multiple values allowed.</param>
        ///<param name="filter">Filters the query using the specified SQL Where-like clause</param>
        ///<param name="orderBy">Orders the query by the specified field(s). Multiple Order By conditions allowed and separated by commas, add ' DESC' for descending order</param>
        ///<param name="skip">Paginate the query starting at the specified page number (index 0) </param>
        ///<param name="top">Select N number of items</param>
        public async Task<PageableResponse<ReportSalesBySalesRepDto>> GetPartnerSalesRepInfo(int partnerId, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<ReportSalesBySalesRepDto>>($"{this.Path}GetPartnerSalesRepInfo?partnerId={partnerId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}", select: select, filter: filter, orderBy: orderBy, skip: skip, top: top);
        }

        ///<summary>
        ///Queries the partner token redemption logs.
        ///</summary>
        ///<param name="partnerId">Required. The id of the organization to retrieve the records from.</param>
        ///<param name="select">Select information slices. Multiple values allowed.</param>
        ///<param name="filter">Filters the query using the specified SQL Where-like clause</param>
        ///<param name="orderBy">Orders the query by the specified field(s). Multiple Order By conditions allowed and separated by commas, add ' DESC' for descending order</param>
        ///<param name="skip">Paginate the query starting at the specified page number (index 0) </param>
        ///<param name="top">Select N number of items</param>
        public async Task<PageableResponse<ReportPartnerTokenDto>> ListPartnerRedeemedTokens(int partnerId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<ReportPartnerTokenDto>>($"{this.Path}ListPartnerRedeemedTokens?partnerId={partnerId}", select: select, filter: filter, orderBy: orderBy, skip: skip, top: top);
        }

        ///<summary>
        ///Obtains the billing report data.
        ///</summary>
        ///<param name="dtStart">Range start</param>
        ///<param name="dtEnd">Range end</param>
        public async Task<IEnumerable<ReportBillableInventoryDto>> ListBillableInventory(DateTimeOffset dtStart, DateTimeOffset dtEnd)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportBillableInventoryDto>>>($"{this.Path}ListBillableInventory?dtStart={dtStart.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Gets the user details for views related to a user in an assessment
        ///</summary>
        ///<param name="organizationId">Required. The id of the organization to retrieve the records from.</param>
        ///<param name="userId">Required. The user to load.</param>
        public async Task<IEnumerable<ReportUserDetailViewsDto>> GetUserActivity(int organizationId, int userId, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportUserDetailViewsDto>>>($"{this.Path}GetUserActivity?organizationId={organizationId}&userId={userId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Gets a list of open work flow items that are outstanding past their initial due date.
        ///</summary>
        public async Task<IEnumerable<ReportWorkFlowTaskDetailsDto>> WorkflowStalledItems()
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportWorkFlowTaskDetailsDto>>>($"{this.Path}WorkflowStalledItems")).Result;
        }

        ///<summary>
        ///Gets the error log of all workflow tasks.
        ///</summary>
        ///<param name="dtFrom">Range start</param>
        ///<param name="dtTo">Range end</param>
        ///<param name="select">Select information slices. Multiple values allowed.</param>
        ///<param name="filter">Filters the query using the specified SQL Where-like clause</param>
        ///<param name="orderBy">Orders the query by the specified field(s). Multiple Order By conditions allowed and separated by commas, add ' DESC' for descending order</param>
        ///<param name="skip">Paginate the query starting at the specified page number (index 0) </param>
        ///<param name="top">Select N number of items</param>
        public async Task<PageableResponse<ReportWorkflowTaskChangesDto>> WorkflowErrors(DateTimeOffset dtFrom, DateTimeOffset? dtTo = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<ReportWorkflowTaskChangesDto>>($"{this.Path}WorkflowErrors?dtFrom={dtFrom.ToString("s", CultureInfo.InvariantCulture)}&dtTo={dtTo?.ToString("s", CultureInfo.InvariantCulture)}", select: select, filter: filter, orderBy: orderBy, skip: skip, top: top);
        }

        ///<summary>
        ///Gets a list of open work flow items that are outstanding past 30 days.
        ///</summary>
        public async Task<IEnumerable<ReportWorkFlowTaskDetailsDto>> WorkflowAgingItems()
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportWorkFlowTaskDetailsDto>>>($"{this.Path}WorkflowAgingItems")).Result;
        }

        ///<summary>
        ///Gets the change log of all workflow tasks.
        ///</summary>
        ///<param name="dtFrom">Range start</param>
        ///<param name="dtTo">Range end</param>
        ///<param name="select">Select information slices. Multiple values allowed.</param>
        ///<param name="filter">Filters the query using the specified SQL Where-like clause</param>
        ///<param name="orderBy">Orders the query by the specified field(s). Multiple Order By conditions allowed and separated by commas, add ' DESC' for descending order</param>
        ///<param name="skip">Paginate the query starting at the specified page number (index 0) </param>
        ///<param name="top">Select N number of items</param>
        public async Task<PageableResponse<ReportWorkflowTaskChangesDto>> WorkflowTaskChanges(DateTimeOffset? dtFrom = null, DateTimeOffset? dtTo = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<ReportWorkflowTaskChangesDto>>($"{this.Path}WorkflowTaskChanges?dtFrom={dtFrom?.ToString("s", CultureInfo.InvariantCulture)}&dtTo={dtTo?.ToString("s", CultureInfo.InvariantCulture)}", select: select, filter: filter, orderBy: orderBy, skip: skip, top: top);
        }

        public async Task<ReportTotalDto> TotalActiveMonthlies()
        {
            return (await Client.Get<BaseResponse<ReportTotalDto>>($"{this.Path}TotalActiveMonthlies")).Result;
        }

        public async Task<ReportTotalDto> TotalActiveYearlies()
        {
            return (await Client.Get<BaseResponse<ReportTotalDto>>($"{this.Path}TotalActiveYearlies")).Result;
        }

        public async Task<ReportTotalDto> UsersOnline()
        {
            return (await Client.Get<BaseResponse<ReportTotalDto>>($"{this.Path}UsersOnline")).Result;
        }

        ///<summary>
        ///Gets totals for the most popular courses for a month
        ///</summary>
        ///<param name="dtFrom">Range start</param>
        public async Task<IEnumerable<ReportPlatformTotalDto>> PlatformTotals(DateTimeOffset dtFrom)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportPlatformTotalDto>>>($"{this.Path}PlatformTotals?dtFrom={dtFrom.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Gets a summary report of a course
        ///</summary>
        ///<param name="courseId">The id of the course to return</param>
        public async Task<CourseAtAGlanceReportDto> CourseGlanceReport(int courseId)
        {
            return (await Client.Get<BaseResponse<CourseAtAGlanceReportDto>>($"{this.Path}CourseGlanceReport?courseId={courseId}")).Result;
        }

        ///<summary>
        ///Gets top partners by opportuinity amount
        ///</summary>
        ///<param name="dtFrom">Range start</param>
        public async Task<IEnumerable<ReportTopOrganizationsByDollarValueDto>> TopPartnersByLeads(DateTimeOffset dtFrom)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportTopOrganizationsByDollarValueDto>>>($"{this.Path}TopPartnersByLeads?dtFrom={dtFrom.ToString("s", CultureInfo.InvariantCulture)}")).Result;

        }

        ///<summary>
        ///Gets top partners by amount of dollars sold
        ///</summary>
        ///<param name="dtFrom">Range start</param>
        public async Task<IEnumerable<ReportTopOrganizationsByDollarValueDto>> TopPartnersByDollarsSold(DateTimeOffset dtFrom)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportTopOrganizationsByDollarValueDto>>>($"{this.Path}TopPartnersByDollarsSold?dtFrom={dtFrom.ToString("s", CultureInfo.InvariantCulture)}")).Result;

        }

        ///<summary>
        ///Gets top sales by amount of opportunities
        ///</summary>
        ///<param name="dtFrom">Range start</param>
        public async Task<IEnumerable<ReportTopUsersByDollarValueDto>> TopSales(DateTimeOffset dtFrom)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportTopUsersByDollarValueDto>>>($"{this.Path}TopSales?dtFrom={dtFrom.ToString("s", CultureInfo.InvariantCulture)}")).Result;

        }

        ///<summary>
        ///Gets top organizations by dollar amount
        ///</summary>
        ///<param name="dtFrom">Range start</param>
        public async Task<IEnumerable<ReportTopOrganizationsByDollarValueDto>> TopOrganizationsByDollarsSold(DateTimeOffset dtFrom)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportTopOrganizationsByDollarValueDto>>>($"{this.Path}TopOrganizationsByDollarsSold?dtFrom={dtFrom.ToString("s", CultureInfo.InvariantCulture)}")).Result;

        }

        ///<summary>
        ///Gets upcoming enterprise renewals in the next 30 days
        ///</summary>
        ///<param name="select">Select information slices. Multiple values allowed.</param>
        ///<param name="filter">Filters the query using the specified SQL Where-like clause</param>
        ///<param name="orderBy">Orders the query by the specified field(s). Multiple Order By conditions allowed and separated by commas, add ' DESC' for descending order</param>
        ///<param name="skip">Paginate the query starting at the specified page number (index 0) </param>
        ///<param name="top">Select N number of items</param>
        public async Task<PageableResponse<ReportUpcomingOrganizationRenewalsDto>> UpcomingEnterpriseRenewals(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<ReportUpcomingOrganizationRenewalsDto>>($"{this.Path}UpcomingEnterpriseRenewals", select: select, filter: filter, orderBy: orderBy, skip: skip, top: top);
        }

        public async Task<IEnumerable<ReportMostActiveProduct>> MostActiveProducts()
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportMostActiveProduct>>>($"{this.Path}MostActiveProducts")).Result;
        }

        ///<summary>
        ///Gets a list of upcoming fulfillments for partners for the next 30 days
        ///</summary>
        ///<param name="days">The number of days in the future to return</param>
        public async Task<IEnumerable<ReportPartnerActivityDto>> ListPartnerActivity(int days)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportPartnerActivityDto>>>($"{this.Path}ListPartnerActivity?days={days}")).Result;
        }

        ///<summary>
        ///Get a list of users and the status of their assessment completion
        ///</summary>
        ///<param name="assessmentId">Assessment to get users of</param>
        ///<param name="organizationId">Organization to get users of</param>
        ///<param name="select">Select information slices. Multiple values allowed.</param>
        ///<param name="filter">Filters the query using the specified SQL Where-like clause</param>
        ///<param name="orderBy">Orders the query by the specified field(s). Multiple Order By conditions allowed and separated by commas, add ' DESC' for descending order</param>
        ///<param name="skip">Paginate the query starting at the specified page number (index 0) </param>
        ///<param name="top">Select N number of items</param>
        public async Task<PageableResponse<AssessmentUserHistoryDto>> AssessmentUserHistory(int assessmentId, int? organizationId = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<AssessmentUserHistoryDto>>($"{this.Path}AssessmentUserHistory?assessmentId={assessmentId}&organizationId={organizationId}", select: select, filter: filter, orderBy: orderBy, skip: skip, top: top);
        }

        ///<summary>
        ///Creates a report showing assessment distribution between organizations and their direct children based on tags
        ///</summary>
        ///<param name="organizationId">Root organization</param>

        public async Task<IEnumerable<AssessmentDistributionDto>> AssessmentDistributionReport(int? organizationId = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<AssessmentDistributionDto>>>($"{this.Path}AssessmentDistributionReport?organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Get a list of users and the status of their assessment completion
        ///</summary>
        ///<param name="assessmentId">Assessment to get results of.</param>
        ///<param name="organizationId">Organization to get results for. Union if null.</param>
        public async Task<AssessmentReportCardDto> AssessmentReportCard(int assessmentId, int? organizationId = null)
        {
            return (await Client.Get<BaseResponse<AssessmentReportCardDto>>($"{this.Path}AssessmentReportCard?assessmentId={assessmentId}&organizationId={organizationId}")).Result;
        }

        ///<summary>
        ///Lists lesson views for a course
        ///</summary>
        ///<param name="organizationId">Required. The id of the organization to retrieve the records from. Optional. When 0, the records returned span all organizations.</param>
        ///<param name="dtStart">Optional. Defaults to one hour ago. This command skips assessment purchases made outside of entitlement periods.</param>
        ///<param name="dtEnd">Optional. Defaults to the current time in UTC. This command skips assessment purchases made outside of entitlement periods.</param>
        public async Task<IEnumerable<ReportProjectLessonViewsDto>> ListProjectLessonViews(int? organizationId = null, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportProjectLessonViewsDto>>>($"{this.Path}ListProjectLessonViews?organizationId={organizationId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Lists courses from the primary product
        ///</summary>
        ///<param name="portalUrl">The portal url of the organization</param>
        public async Task<IEnumerable<ReportCoursesDto>> CourseList(string portalUrl)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportCoursesDto>>>($"{this.Path}CourseList?portalUrl=" + (portalUrl != null ? WebUtility.UrlEncode(portalUrl) : ""))).Result;
        }

        ///<summary>
        ///Lists all assessments taken for an organization in a date range
        ///</summary>
        ///<param name="userName">Administrative user name</param>
        ///<param name="password">Administrative password</param>
        ///<param name="organizationId">Required. The id of the organization to retrieve the records from. Optional. When 0, the records returned span all organizations.</param>
        ///<param name="dtStart">Optional. Defaults to one hour ago. This command skips assessment purchases made outside of entitlement periods.</param>
        ///<param name="dtEnd">Optional. Defaults to the current time in UTC. This command skips assessment purchases made outside of entitlement periods.</param>
        public async Task<IEnumerable<DownloadAssessmentDataDto>> DownloadAssessmentData(string userName = null, string password = null, int? organizationId = null, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<DownloadAssessmentDataDto>>>($"{this.Path}DownloadAssessmentData?userName=" + (userName != null ? WebUtility.UrlEncode(userName) : "") + "&password=" + (password != null ? WebUtility.UrlEncode(password) : "") + $"&organizationId={organizationId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}", cache: false)).Result;
        }

        ///<summary>
        ///Lists all lessons and their lesson activity details
        ///</summary>
        ///<param name="userName">Administrative user name</param>
        ///<param name="password">Administrative password</param>
        ///<param name="organizationId">Required. The id of the organization to retrieve the records from. Optional. When 0, the records returned span all organizations.</param>
        ///<param name="dtStart">Optional. Defaults to one hour ago. This command skips assessment purchases made outside of entitlement periods.</param>
        ///<param name="dtEnd">Optional. Defaults to the current time in UTC. This command skips assessment purchases made outside of entitlement periods.</param>
        public async Task<IEnumerable<ReportLessonActivityDetailsDto>> ListLessonActivityDetails(string userName = null, string password = null, int? organizationId = null, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportLessonActivityDetailsDto>>>($"{this.Path}ListLessonActivityDetails?userName=" + (userName != null ? WebUtility.UrlEncode(userName) : "") + "&password=" + (password != null ? WebUtility.UrlEncode(password) : "") + $"&organizationId={organizationId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}", cache: false)).Result;
        }

        ///<summary>
        ///Lists user lesson views based on a given organization and a given time period.
        ///</summary>
        ///<param name="organizationId">Required. The id of the organization to retrieve the records from. Optional. When 0, the records returned span all organizations.</param>
        ///<param name="dtStart">Optional. Defaults to one hour ago. This command skips assessment purchases made outside of entitlement periods.</param>
        ///<param name="dtEnd">Optional. Defaults to the current time in UTC. This command skips assessment purchases made outside of entitlement periods.</param>
        public async Task<IEnumerable<ReportUserLessonViewsDto>> ListUserLessonViews(int? organizationId = null, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportUserLessonViewsDto>>>($"{this.Path}ListUserLessonViews?organizationId={organizationId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Lists users viewing course presentations
        ///</summary>
        ///<param name="projectId">Project to search for</param>
        ///<param name="organizationId">Required. The id of the organization to retrieve the records from. Optional. When 0, the records returned span all organizations.</param>
        ///<param name="dtStart">Optional. Defaults to one hour ago. This command skips assessment purchases made outside of entitlement periods.</param>
        ///<param name="dtEnd">Optional. Defaults to the current time in UTC. This command skips assessment purchases made outside of entitlement periods.</param>
        public async Task<IEnumerable<ReportProjectUserViewsDto>> ListProjectUserViews(int projectId, int? organizationId = null, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportProjectUserViewsDto>>>($"{this.Path}ListProjectUserViews?projectId={projectId}&organizationId={organizationId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Lists lesson views based on a given organization, project, and a given time period.
        ///</summary>
        ///<param name="projectId">Required. The id of the project to retrieve the records from.</param>
        ///<param name="organizationId">Required. The id of the organization to retrieve the records from. Optional. When 0, the records returned span all organizations.</param>
        ///<param name="dtStart">Optional. Defaults to one hour ago. This command skips assessment purchases made outside of entitlement periods.</param>
        ///<param name="dtEnd">Optional. Defaults to the current time in UTC. This command skips assessment purchases made outside of entitlement periods.</param>
        public async Task<IEnumerable<ReportLessonViewsDto>> ListProjectLessonActivity(int projectId, int? organizationId = null, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportLessonViewsDto>>>($"{this.Path}ListProjectLessonActivity?projectId={projectId}&organizationId={organizationId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Lists product version views based on a given organization, a given product, and a given time period.
        ///</summary>
        ///<param name="productId">Required. The id of the product to retrieve the records from.</param>
        ///<param name="organizationId">Required. The id of the organization to retrieve the records from. Optional. When 0, the records returned span all organizations.</param>
        ///<param name="dtStart">Optional. Defaults to one hour ago. This command skips assessment purchases made outside of entitlement periods.</param>
        ///<param name="dtEnd">Optional. Defaults to the current time in UTC. This command skips assessment purchases made outside of entitlement periods.</param>
        public async Task<IEnumerable<ReportProductVersionViewsDto>> ListProductVersionViews(int productId, int? organizationId = null, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportProductVersionViewsDto>>>($"{this.Path}ListProductVersionViews?productId={productId}&organizationId={organizationId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Lists product lesson views based on a given organization and a given time period.
        ///</summary>
        ///<param name="organizationId">Required. The id of the organization to retrieve the records from. Optional. When 0, the records returned span all organizations.</param>
        ///<param name="dtStart">Optional. Defaults to one hour ago. This command skips assessment purchases made outside of entitlement periods.</param>
        ///<param name="dtEnd">Optional. Defaults to the current time in UTC. This command skips assessment purchases made outside of entitlement periods.</param>
        public async Task<IEnumerable<ReportProductLessonViewsDto>> ListProductLessonViews(int? organizationId = null, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportProductLessonViewsDto>>>($"{this.Path}ListProductLessonViews?organizationId={organizationId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Lists product command views based on a given organization, a given product, and a given time period.
        ///</summary>
        ///<param name="productId">Required. The id of the product to retrieve the records from.</param>
        ///<param name="organizationId">Required. The id of the organization to retrieve the records from. Optional. When 0, the records returned span all organizations.</param>
        ///<param name="dtStart">Optional. Defaults to one hour ago. This command skips assessment purchases made outside of entitlement periods.</param>
        ///<param name="dtEnd">Optional. Defaults to the current time in UTC. This command skips assessment purchases made outside of entitlement periods.</param>
        public async Task<IEnumerable<ReportProductCommandViewsDto>> ListProductCommandViews(int productId, int? organizationId = null, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportProductCommandViewsDto>>>($"{this.Path}ListProductCommandViews?productId={productId}&organizationId={organizationId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Lists lesson views based on a given organization and a given time period.
        ///</summary>
        ///<param name="organizationId">Required. The id of the organization to retrieve the records from. Optional. When 0, the records returned span all organizations.</param>
        ///<param name="dtStart">Optional. Defaults to one hour ago. This command skips assessment purchases made outside of entitlement periods.</param>
        ///<param name="dtEnd">Optional. Defaults to the current time in UTC. This command skips assessment purchases made outside of entitlement periods.</param>
        public async Task<IEnumerable<ReportLessonViewsDto>> ListLessonViews(int? organizationId = null, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportLessonViewsDto>>>($"{this.Path}ListLessonViews?organizationId={organizationId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Lists group views based on a given organization and a given time period.
        ///</summary>
        ///<param name="organizationId">Required. The id of the organization to retrieve the records from. Optional. When 0, the records returned span all organizations.</param>
        ///<param name="dtStart">Optional. Defaults to one hour ago. This command skips assessment purchases made outside of entitlement periods.</param>
        ///<param name="dtEnd">Optional. Defaults to the current time in UTC. This command skips assessment purchases made outside of entitlement periods.</param>
        public async Task<IEnumerable<ReportGroupViewsDto>> ListGroupViews(int? organizationId = null, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportGroupViewsDto>>>($"{this.Path}ListGroupViews?organizationId={organizationId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Lists group product views based on a given organization, a given group, and a given time period.
        ///</summary>
        ///<param name="organizationId">Required. The id of the organization to retrieve the records from.</param>
        ///<param name="groupName">Required. The name of group to retrieve the records from.</param>
        ///<param name="dtStart">Optional. Defaults to one hour ago. This command skips assessment purchases made outside of entitlement periods.</param>
        ///<param name="dtEnd">Optional. Defaults to the current time in UTC. This command skips assessment purchases made before this date.</param>
        public async Task<IEnumerable<ReportGroupProductViewsDto>> ListGroupProductViews(int organizationId, string groupName, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportGroupProductViewsDto>>>($"{this.Path}ListGroupProductViews?organizationId={organizationId}&groupName=" + (groupName != null ? WebUtility.UrlEncode(groupName) : "") + $"&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Lists user entitlement details for an organization.
        ///</summary>
        ///<param name="organizationId">The id of the organization</param>
        ///<param name="select">Select information slices. Multiple values allowed.</param>
        ///<param name="filter">Filters the query using the specified SQL Where-like clause</param>
        ///<param name="orderBy">Orders the query by the specified field(s). Multiple Order By conditions allowed and separated by commas, add ' DESC' for descending order</param>
        ///<param name="skip">Paginate the query starting at the specified page number (index 0) </param>
        ///<param name="top">Select N number of items</param>
        public async Task<PageableResponse<ReportOrganizationUserEntitlementsDto>> OrganizationUserEntitlements(int organizationId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<ReportOrganizationUserEntitlementsDto>>($"{this.Path}OrganizationUserEntitlements?organizationId={organizationId}", select: select, filter: filter, orderBy: orderBy, skip: skip, top: top);
        }

        ///<summary>
        ///Get a list of organization users limited by search criteria
        ///</summary>
        ///<param name="organizationId">The id of the organization</param>
        ///<param name="select">Select information slices. Multiple values allowed.</param>
        ///<param name="filter">Filters the query using the specified SQL Where-like clause</param>
        ///<param name="orderBy">Orders the query by the specified field(s). Multiple Order By conditions allowed and separated by commas, add ' DESC' for descending order</param>
        ///<param name="skip">Paginate the query starting at the specified page number (index 0) </param>
        ///<param name="top">Select N number of items</param>
        public async Task<PageableResponse<ReportOrganizationUsersDto>> OrganizationUsers(int organizationId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<ReportOrganizationUsersDto>>($"{this.Path}OrganizationUsers?organizationId={organizationId}", select: select, filter: filter, orderBy: orderBy, skip: skip, top: top);
        }

        ///<summary>
        ///Queries the partner token redemption logs.
        ///</summary>
        ///<param name="partnerId">Required. The id of the organization to retrieve the records from.</param>
        ///<param name="select">Select information slices. Multiple values allowed.</param>
        ///<param name="filter">Filters the query using the specified SQL Where-like clause</param>
        ///<param name="orderBy">Orders the query by the specified field(s). Multiple Order By conditions allowed and separated by commas, add ' DESC' for descending order</param>
        ///<param name="skip">Paginate the query starting at the specified page number (index 0) </param>
        ///<param name="top">Select N number of items</param>
        public async Task<PageableResponse<ReportPartnerTokenDto>> ListPartnerTokens(int partnerId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<ReportPartnerTokenDto>>($"{this.Path}ListPartnerTokens?partnerId={partnerId}", cache: false, select: select, filter: filter, orderBy: orderBy, skip: skip, top: top);
        }

        ///<summary>
        ///Queries the course completion by user.
        ///</summary>
        ///<param name="userId">User to load courses for</param>
        ///<param name="select">Select information slices. Multiple values allowed.</param>
        ///<param name="filter">Filters the query using the specified SQL Where-like clause</param>
        ///<param name="orderBy">Orders the query by the specified field(s). Multiple Order By conditions allowed and separated by commas, add ' DESC' for descending order</param>
        ///<param name="skip">Paginate the query starting at the specified page number (index 0) </param>
        ///<param name="top">Select N number of items</param>
        public async Task<PageableResponse<ReportCourseCompletionDto>> CourseCompletionByUser(int userId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<ReportCourseCompletionDto>>($"{this.Path}CourseCompletionByUser?userId={userId}", select: select, filter: filter, orderBy: orderBy, skip: skip, top: top);
        }

        ///<summary>
        ///Queries the course completion for lessonsby user.
        ///</summary>
        ///<param name="userId">User to load courses for</param>
        public async Task<IEnumerable<ReportCourseCompletionLessonsDto>> CourseCompletionLessonsByUser(int userId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportCourseCompletionLessonsDto>>>($"{this.Path}CourseCompletionLessonsByUser?userId={userId}")).Result;
        }

        ///<summary>
        ///Gets the most popular lessons from a user
        ///</summary>
        ///<param name="userId">The user to query</param>
        public async Task<IEnumerable<ReportLessonViewsDto>> MostPopularLessons(int userId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportLessonViewsDto>>>($"{this.Path}MostPopularLessons?userId={userId}")).Result;
        }

        ///<summary>
        ///Retrieves overview signup summary for users in an organization
        ///</summary>
        ///<param name="organizationId">Organization to search for.</param>
        ///<param name="dtStart">Range start</param>
        ///<param name="dtEnd">Range end</param>
        public async Task<IEnumerable<ReportSignupsByMonthDto>> SignupsByMonth(int? organizationId = null, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportSignupsByMonthDto>>>($"{this.Path}SignupsByMonth?organizationId={organizationId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

        ///<summary>
        ///Retrieves detail signup summary for assessments users in an organization
        ///</summary>
        ///<param name="organizationId">Organization to search for.</param>
        ///<param name="dtStart">Range start</param>
        ///<param name="dtEnd">Range end</param>
        public async Task<IEnumerable<ReportSignupsByMonthDetailDto>> SignupsByMonthDetail(int? organizationId = null, DateTimeOffset? dtStart = null, DateTimeOffset? dtEnd = null)
        {
            return (await Client.Get<BaseResponse<IEnumerable<ReportSignupsByMonthDetailDto>>>($"{this.Path}SignupsByMonthDetail?organizationId={organizationId}&dtStart={dtStart?.ToString("s", CultureInfo.InvariantCulture)}&dtEnd={dtEnd?.ToString("s", CultureInfo.InvariantCulture)}")).Result;
        }

    }
}
