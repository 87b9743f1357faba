/*
 * Reports the result of a fidelity point update: the user's current point total and the
 * transaction that produced it.
 */
using Newtonsoft.Json;

namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// Response returned by app API to notify the outcome of updated user fidelity points
    /// </summary>
    public class SaveFidelityPointsResponse
    {
        /// <summary>
        /// Zero and null are only initial values; the sole constructor overwrites both.
        /// </summary>
        private int _userCurrentPoints = 0;
        private Models.FidelityTransaction _transaction = null;

        [JsonProperty(PropertyName = "points")]
        public int UserCurrentPoints { get => _userCurrentPoints; set => _userCurrentPoints = value; }

        [JsonProperty(PropertyName = "transaction")]
        public Models.FidelityTransaction Transaction { get => _transaction; set => _transaction = value; }

        /// <summary>
        /// Argument order is transaction then points, the reverse of the field order.
        /// </summary>
        public SaveFidelityPointsResponse(
            Models.FidelityTransaction transaction,
            int userCurrentPoints)
        {
            _userCurrentPoints = userCurrentPoints;
            _transaction = transaction;
        }
    }
}
