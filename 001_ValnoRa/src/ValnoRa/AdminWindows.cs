/*
 * Defines named constants for the administration windows, each with an explicit value from 0 to
 * 24. Explicit numbering keeps every member's value fixed even if members are reordered or new
 * ones are added between them.
 */
namespace ValnoRa {

	public enum AdminWindows
	{
		/// <summary>
		/// Enum fields default to zero, so an unassigned AdminWindows holds Empty.
		/// </summary>
		Empty = 0,
		ComputerListForm = 1,
		ComputerForm = 2,
		ComputerFormWMI = 3,
		ApprovalSchema = 4,
		OpeningHoursListForm = 5,
		WorkingHour = 6,
		OpeningHoursExceptionListForm = 7,
		OpeningHoursExceptionForm = 8,
		SwProfileForm = 9,
		SwProfileEditForm = 10,
		SwProfileProductListForm = 11,
		MonitoringSettingsConnection = 12,
		MonitoringSettingsAuthorization = 13,
		MonitoringSettingsWMI = 14,
		LocaleForm = 15,
		ApprovalSchemaItemForm = 16,
		CustomColumnsForm = 17,
		CustomColumnForm = 18,
		CustomColumnValueForm = 19,
		DiagnoseComputersForm = 20,
		InstallAgentForm = 21,
		ImportFromAdForm = 22,
		SelectRole = 23,
      ApprovalSchemaItemCustom = 24
   }
}
