/*
 * Lists four value kinds a parameter may hold, marked serializable.
 */
using System;

namespace Core.Dev.ComponentLibrary.Event
{
    [Serializable]
    public enum EParameterType
    {
        String,
        Int,
        Decimal,
        DataSet
    }
}
