/*
 * A key and value string pair stored in SQLite with an auto-incremented Id primary key. Nothing
 * here keeps keys unique.
 */
using System;

namespace GartaTo.Models
{
    public class Item
    {
        #region Fields
        private int _id;
        [SQLite.PrimaryKey]
        [SQLite.AutoIncrement]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _key;
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }
        private String _value;
        public String Value
        {
            get { return _value; }
            set { _value = value; }
        }
        #endregion

        public Item(){ }
        public Item(String key, String value):this()
        {
            _key = key;
            _value = value;
        }
    }
}
