using Newtonsoft.Json;
using GartaTo.Models;
using System.Collections.Generic;

namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// The reply when joining a live congress session. The action decides which optional parts are
    /// filled.
    /// </summary>
    public class CongressLiveConnectResponse
    {
        /// <summary>
        /// Defaults to None, meaning no user action.
        /// </summary>
        private CongressLiveAction _currentAction = CongressLiveAction.None;
        private CongressLive _congress;
        private CongressLiveFdArgument _fdArgument;
        private List<CongressLiveFdIdea> _fdIdeasToRate;

        /// <summary>
        /// Gives information about which action needs to be taken by the user (instant vote, public idea proposal, or idea rating)
        /// </summary>
        [JsonProperty(PropertyName="currentAction")]
        public CongressLiveAction CurrentAction { get => _currentAction; internal set => _currentAction = value; }

        /// <summary>
        /// current congress information
        /// </summary>
        [JsonProperty(PropertyName="congress")]
        public CongressLive Congress { get => _congress; internal set => _congress = value; }

        /// <summary>
        /// fast design argument information (returned in case of fast design action only)
        /// </summary>
        [JsonProperty(PropertyName="fdArgument")]
        public CongressLiveFdArgument FastDesignArgument { get => _fdArgument; internal set => _fdArgument = value; }

        /// <summary>
        /// fast design ideas to rate (retrieved in case of idea rating action only)
        /// </summary>
        [JsonProperty(PropertyName="fdIdeas")]
        public List<CongressLiveFdIdea> FastDesignIdeasToRate { get => _fdIdeasToRate; internal set => _fdIdeasToRate = value; }

        /// <summary>
        /// The argument and the ideas list may be null when the action does not use them. The
        /// argument is used only for proposals, and the list only for rating.
        /// </summary>
        public CongressLiveConnectResponse(CongressLive congress, CongressLiveAction currentAction, CongressLiveFdArgument fdArgument, List<CongressLiveFdIdea> fdIdeas)
        {
            _congress = congress;
            _currentAction = currentAction;
            _fdArgument = fdArgument;
            _fdIdeasToRate = fdIdeas;
        }

        /// <summary>
        /// The numbers travel over the wire, so the existing values must not be renumbered.
        /// </summary>
        public enum CongressLiveAction { None=0, InstantVote=1, IdeaProposal=2, IdeasRating=3 }

    }
}
