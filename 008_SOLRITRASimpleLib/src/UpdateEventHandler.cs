/*
 * Delegate with the standard source-and-EventArgs shape, for update events.
 */
using System;

namespace SOLRITRA.SimpleLib
{
    public delegate void UpdateEventHandler(object source, EventArgs e);
}
