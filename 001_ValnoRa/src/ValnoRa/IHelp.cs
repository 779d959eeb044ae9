/*
 * Contract for holding an AdminWindows dialog ID, exposed both as a get/set method pair and a
 * property.
 */
namespace ValnoRa {

	internal interface IHelp {
		#region Methods
		void SetWindowIdd(AdminWindows IDD);

		AdminWindows GetWindowIdd();
		#endregion

		#region properties
		/// <summary>
		/// ID dialogu
		/// </summary>
		AdminWindows WindowIDD { get; set; }
		#endregion
	}
}
