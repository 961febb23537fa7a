/*
 * Builds the message routing key and the storage folders and file names for day-closure output,
 * keyed by organisation, store and closure sequence. Raw data goes in the sequence folder. View
 * models and PDF reports share its reports subfolder, because GeneratedViewModelsFolderPath and
 * GeneratedReportsFolderPath return the same string. Each report template name is derived from its
 * generated report name plus .frx, so renaming a generated report also changes which template is
 * looked up.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public static class DayClosureCommons
{
    public static string DataGeneratedRoutingDefinition(Guid organisationId)
    {
        // The Guid is interpolated in its default hyphenated form, so keys for different
        // organisations differ only in this prefix.
        return $"{organisationId}.resources.dayclosure.data-generated";
    }

    public static string GeneratedDataFolderPath(Guid organisationId, Guid storeId, int sequence)
    {
        // Sequence 7 gives organisations/{org}/stores/{store}/dayclosures/7, with no leading
        // slash, unlike ReportResourcesFolderPath.
        return $"organisations/{organisationId}/stores/{storeId}/dayclosures/{sequence}";
    }

    public static string GeneratedDataFileName()
    {
        return "raw-data";
    }

    public static string GeneratedDataFileExtension()
    {
        // Extensions are returned without a leading dot, so callers add the separator themselves.
        return "json";
    }

    public static string GeneratedViewModelsFolderPath(Guid organisationId, Guid storeId, int sequence)
    {
        // Returns the same string as GeneratedReportsFolderPath, so view models and reports sit
        // side by side and stay apart only by file name and extension.
        return $"organisations/{organisationId}/stores/{storeId}/dayclosures/{sequence}/reports";
    }

    public static string GeneratedViewModelsFileName()
    {
        return "view-models";
    }

    public static string GeneratedViewModelsFileExtension()
    {
        return "json";
    }

    public static string GeneratedZReportFileName()
    {
        return "z-report";
    }
    
    public static string GeneratedPaymentsOverviewReportFileName()
    {
        return "payments-overview-report";
    }

    public static string GeneratedWorkedShiftsReportFileName()
    {
        return "worked-shifts-report";
    }

    public static string GeneratedCashStatementsReportFileName()
    {
        return "cash-statements-report";
    }

    public static string ReportResourcesFolderPath()
    {
        // Starts with a slash, unlike the per-store folders built above.
        return "/general/pdf-report-templates/dayclosure";
    }

    public static string ZReportResourceFileName()
    {
        // Gives z-report.frx. Each resource name mirrors the generated report name it belongs to.
        return GeneratedZReportFileName() + ".frx";
    }
    
    public static string PaymentsOverviewReportResourceFileName()
    {
        return GeneratedPaymentsOverviewReportFileName() + ".frx";
    }

    public static string WorkedShiftsReportResourceFileName()
    {
        return GeneratedWorkedShiftsReportFileName() + ".frx";
    }

    public static string CashStatementsReportResourceFileName()
    {
        return GeneratedCashStatementsReportFileName() + ".frx";
    }

    public static string ZReportResourceFilePath()
    {
        return ReportResourcesFolderPath() + "/" + ZReportResourceFileName();
    }
    
    public static string PaymentsOverviewReportResourceFilePath()
    {
        return ReportResourcesFolderPath() + "/" + PaymentsOverviewReportResourceFileName();
    }

    public static string WorkedShiftsReportResourceFilePath()
    {
        return ReportResourcesFolderPath() + "/" + WorkedShiftsReportResourceFileName();
    }

    public static string CashStatementsReportResourceFilePath()
    {
        // Yields /general/pdf-report-templates/dayclosure/cash-statements-report.frx.
        return ReportResourcesFolderPath() + "/" + CashStatementsReportResourceFileName();
    }

    public static string GeneratedReportsFolderPath(Guid organisationId, Guid storeId, int sequence)
    {
        return $"organisations/{organisationId}/stores/{storeId}/dayclosures/{sequence}/reports";
    }

    public static string GeneratedReportFileExtension()
    {
        return "pdf";
    }
}
