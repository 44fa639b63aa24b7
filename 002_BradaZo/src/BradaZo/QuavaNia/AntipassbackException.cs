/*
 * Exception that CheckSmartCard throws to refuse a repeated same-direction card swipe.
 */
using System;

namespace BradaZo.QuavaNia
{
    public class AntipassbackException : Exception
    {
        public AntipassbackException(String message)
            : base(message)
        {
            
        }
    }
}
