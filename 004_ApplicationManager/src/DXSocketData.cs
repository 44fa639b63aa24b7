/*
 * Pairs a description string with any data object, set through either constructor or the
 * properties; nothing is validated.
 */
namespace ApplicationManager
{
    public class DXSocketData
    {
        string _Description;
        object _data;

        public DXSocketData()
        { }
        public DXSocketData(string _Description, object value)
        {
            this._Description = _Description;
            this._data = value;
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public object Data
        {
            get { return _data; }
            set { _data = value; }
        }
        
    }

}
