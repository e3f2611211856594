/*
 * Declares the empty, disposable base contract that every view interface here extends.
 */
using System;
using Textus.Models;


namespace Textus.Views
{
    interface IView : IDisposable
    {
    }
}
