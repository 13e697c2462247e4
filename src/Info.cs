/*
 * Prints a fixed banner to the console: asterisk lines around tab-aligned labelled fields,
 * including the caller's assignment text and today's date.
 */
using System;

namespace MagicPCApp
{
    class Info
    {
        public void DisplayInfo(string assignment)
        {
            Console.WriteLine(" ************************************************");
            Console.WriteLine();
            Console.WriteLine("Name:\t\tJordan Sample");
            Console.WriteLine("Course:\t\tITDEV-115-200");
            Console.WriteLine("Instructor:\tMr. Example");
            Console.WriteLine("Assignment:\t" + assignment);
            // ToShortDateString uses the current culture's short date pattern, so the output
            // varies by locale.
            Console.WriteLine("Date:\t\t" + DateTime.Today.ToShortDateString());
            Console.WriteLine();
            Console.WriteLine(" ************************************************");
        }
    }
}
