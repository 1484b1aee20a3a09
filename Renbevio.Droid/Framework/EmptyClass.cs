/*
 * Holds only a private message constant and has no behavior.
 */
using System.Collections.Generic;

namespace Renbevio.Droid.Framework
{
    public class EmptyClass
    {
        private const string EMPTY = "List is empty";
        public EmptyClass()
        {
        }
    }
}
