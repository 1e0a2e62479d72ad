/*
 * Prints each property change as name = value, assigns each argument to MinCarUrl in turn, then
 * forces one notification per input line naming a property.
 */
using System;
using GlobalVariablesNamespace;

namespace Example
{
    public static class Program
    {
        static void Main(string[] args)
        {
            GlobalVariables.SubscribeToPropertyChanged((name, value) => Console.WriteLine($"{name} = {value}"));
            foreach (var url in args) GlobalVariables.MinCarUrl = url;
            string line;
            while ((line = Console.ReadLine()) != null) GlobalVariables.ForceNotifyPropertyChanged(line);
        }
    }
}
