/*
 * Prints each argument with its results from both ResourceStrings lookups, one quoted line apiece.
 */
using System;
using EDUIRes;

foreach (string name in args)
{
    Console.WriteLine(name + ": LoadString \"" + ResourceStrings.LoadString(name) + "\", LoadEDUIDBString \"" + ResourceStrings.LoadEDUIDBString(name) + "\"");
}
