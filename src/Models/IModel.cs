/*
 * Declares the empty, disposable base contract that every model interface here extends.
 */
using System;

namespace Textus.Models
{
    interface IModel : IDisposable
    {
    }
}
