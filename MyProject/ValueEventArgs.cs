/*
 * Event argument type that carries one settable integer to handlers.
 */
namespace MyProject
{
    using System;

    public class ValueEventArgs : EventArgs
    {
        public int Value { get; set; }

    }
}
