using System.Threading.Tasks;
using GartaTo.Models;

namespace GartaTo.Commons.Logic
{
    /// <summary>
    /// Used by the recognition workflow to interact with the UI
    /// </summary> 
	public interface IRecognitionWorkflowListener : IConnectionListener
    {
		/// <summary>
		/// hides progress bar
		/// </summary>
		void HideProgressBar();

        /// <summary>
		/// shows progress bar
		/// </summary>
        void ShowProgressBar(string title, string message);

        /// <summary>
        /// shows the modal view
        /// </summary>
		/// <param name="contentToShow">Content to show</param>
		/// <param name="docGroup">Document group content</param>
		/// <param name="markerId">marker ID</param>
		/// <param name="patternCode">Pattern code</param>
        Task ShowModalView(Content contentToShow, Content docGroup, string markerId, int patternCode);

        /// <summary>
        /// hides the modal view
        /// </summary>
		void HideModalView();

		/// <summary>
		/// Sets the AR view skin. 
		/// </summary>
		Task ChangeAppSkin(AppSkin skin);

		/// <summary>
		/// Restores the AR view skin to its default value.
		/// </summary>
		Task RestoreDefaultAppSkin();


		/// <summary>
		/// called when the app needs to stop recognition
		/// </summary>
		/// <param name="success">if true a marker has been recognized</param>
		void StopRecognition(bool success);

		/// <summary>
		/// is modal view visible
		/// </summary>
		bool IsModalViewVisible();

		/// <summary>
		/// Show the upgrade alert dialog
		/// </summary>
        void ShowUpgradeAlertDialog(string title, string message, string positiveButtonText, string negativeButtonText, 
			string upgradeUrl);

		/// <summary>
		/// Restart recognition in the indicated mode
		/// </summary>
        void ChangeRecognitionMode(bool online);

		/// <summary>
		/// Set Recognition menu item visible
		/// </summary>
		void SetRecognitionMenuItemVisible(bool visible);

		/// <summary>
		/// Saves the marker content.
		/// </summary>
        void SaveMarkerContent(Content content);

		/// <summary>
		/// Returns true if the app is playing videos during a recognition. False otherwise
		/// </summary>
		bool VideosPlaying();
    }
}
