/*
 * UI contract for a cancel-or-retry prompt, given an Action for retrying.
 */
using System;
namespace GartaTo.Commons.Logic
{
    public interface ICancelRetryListener
    {
        void ShowCancelRetryMessage(string messageText, string cancelText, string retryText, Action retryCallback);
    }
}
