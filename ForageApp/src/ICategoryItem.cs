/*
 * Declares a contract for items exposing a read-only category string.
 */
using System;
using Android.App;

namespace Forage_App
{
    public interface ICategoryItem
    {
        String Category { get; }
    }
}
