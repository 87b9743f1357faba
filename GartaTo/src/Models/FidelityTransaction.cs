/*
 * One fidelity points transaction: points, an operation type code, the id and name of an element,
 * and a date, mapped to JSON keys and keyed by Id in SQLite. The fields start at 0, an empty name
 * and DateTime.MinValue. The short constructor fills id and date with those same defaults before
 * handing off to the full one.
 */
using System;
using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class FidelityTransaction
    {
        #region Fields
        private int _id = 0;
        [JsonProperty(PropertyName = "id")]
        [SQLite.PrimaryKey]
        public int Id
        {
            get { return _id; }
			set
			{
				_id = value;
			}
        }
        private int _points = 0;
        [JsonProperty(PropertyName = "points")]
        public int Points
        {
            get { return _points; }
            set { _points = value; }
        }
        private int _operationTypeCode = 0;
        [JsonProperty(PropertyName = "opTypeCode")]
        public int OperationTypeCode
        {
            get { return _operationTypeCode; }
            set { _operationTypeCode = value; }
        }
        private int _elementId = 0;
        [JsonProperty(PropertyName = "elementId")]
        public int ElementId
        {
            get { return _elementId; }
            set { _elementId = value; }
        }
        private string _elementName = String.Empty;
        [JsonProperty(PropertyName = "elementName")]
        public string ElementName
        {
            get { return _elementName; }
            set { _elementName = value; }
        }
        private DateTime _date = DateTime.MinValue;
        [JsonProperty(PropertyName = "date")]
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }
        #endregion

        public FidelityTransaction() { }
        /// <summary>
        /// For example, (50, 2, 8, "Coupon") yields Id 0, Points 50, OperationTypeCode 2, ElementId
        /// 8, ElementName "Coupon" and Date DateTime.MinValue.
        /// </summary>
        public FidelityTransaction(int points, int operationTypeCode, int elementId, string elementName) : this(0, points, operationTypeCode, DateTime.MinValue, elementId, elementName) { }
        /// <summary>
        /// Date sits between operationTypeCode and elementId in the argument order. Passing a null
        /// elementName replaces the empty-string default with null.
        /// </summary>
        public FidelityTransaction(int id, int points, int operationTypeCode, DateTime date, int elementId, string elementName) : this()
        {
            this._id = id;
            this._points = points;
            this._date = date;
            this._operationTypeCode = operationTypeCode;
            this._elementId = elementId;
            this._elementName = elementName;
        }
    }
}
