/*
 * Stores a received push notification as a SQLite row with an auto-incremented Id, keeping its
 * payload as raw JSON. Payload, ContentRelativeWebPath and ContentType each fill a cached field
 * the first time they are read, so an instance made by the parameterless constructor still derives
 * them once PayloadJson is set.
 */
using Newtonsoft.Json;
using SQLite;
using System;

namespace GartaTo.Models
{
    public class PushMessage
    {
        private int _id;
        private string _title;
        private DateTime _date;
        private string _text;
        private string _payloadJson;
        private PushPayload _payload = null;
        private string _contentRelativeWebPath;
        private int _contentType;

        [PrimaryKey, AutoIncrement]
        public int Id { get => _id; set => _id = value; }
        public string Title { get => _title; internal set => _title = value; }
        public DateTime Date { get => _date; internal set => _date = value; }
        public string Text { get => _text; internal set => _text = value; }
        public string PayloadJson { get => _payloadJson; internal set => _payloadJson = value; }
        [SQLite.Ignore]
        public PushPayload Payload { get { if (_payload == null && _payloadJson != null) _payload = JsonConvert.DeserializeObject<PushPayload>(PayloadJson); return _payload; } }

        public PushMessage()
        { }

        /// <summary>
        /// Requires payloadJson to deserialize to an object, because Payload.Path is read directly;
        /// for example, {"rid":12,"tsn":"infocontents"} gives path "/infocontents/12" and content
        /// type 1, while any other "tsn" gives 0.
        /// </summary>
        public PushMessage(string title, string text, string payloadJson)
        {
            _date = DateTime.Now;
            _title = title;
            _text = text;
            _payloadJson = payloadJson;
            _contentRelativeWebPath = String.Format("/{0}/{1}", Payload.Path, Payload.RecordId);
            if (Payload.Path == "infocontents")
                _contentType = 1;
            else _contentType = 0;
        }

        public string ContentRelativeWebPath
        {
            get { if (_contentRelativeWebPath == null && Payload != null) _contentRelativeWebPath = String.Format("/{0}/{1}", Payload.Path, Payload.RecordId); return _contentRelativeWebPath; }
        }

        /// <summary>
        /// Zero counts as not yet computed, so a message whose path is not "infocontents" rechecks
        /// Payload.Path on every read.
        /// </summary>
        public int ContentType { get { if (_contentType == 0 && Payload != null && Payload.Path == "infocontents") _contentType = 1; return _contentType; } }

        public class PushPayload
        {
            private int _recordId;
            private string _path;

            [JsonProperty(PropertyName = "rid"), PrimaryKey]
            public int RecordId { get => _recordId; set => _recordId = value; }
            [JsonProperty(PropertyName = "tsn"), PrimaryKey]
            public string Path { get => _path; set => _path = value; }

        }
    }
}
