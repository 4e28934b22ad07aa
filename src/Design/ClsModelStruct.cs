/*
 * Holds a serializable list of DBField entries that starts empty; the setter replaces the whole
 * list with whatever value it is given.
 */
using System;
using System.Collections.Generic;
using Core.Dev.ComponentLibrary.Model;


namespace Core.Dev.ComponentLibrary.Design
{
    [Serializable]
    public class ClsModelStruct
    {
        public ClsModelStruct()
        { }

        private List<DBField> _myDBField = new List<DBField>();
        public List<DBField> MyDBField
        {
            get { return _myDBField; }
            set { _myDBField = value; }
        }

    }
}
