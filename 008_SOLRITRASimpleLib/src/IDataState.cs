/*
 * Contract exposing a DataState value and a DataStateChanged event for listeners.
 */
using System;

namespace SOLRITRA.SimpleLib
{
    public interface IDataState
    {
        DataState DataState { get; }

        event EventHandler DataStateChanged;
    }
}
