/*
 * Picks one of twenty fixed replies at random and writes it to the console in magenta, preceded by
 * a blank line. Each call builds its own Random and draws an index, and a switch maps that index
 * to exactly one message. The console colour is left magenta afterwards, so later output keeps
 * that colour until something resets it.
 */
using System;

namespace MagicPCApp
{
    class MagicPCclass
    {
        public void GetUserAnswer()
        {

            Random ResponseGenerator = new Random();
            
            // Next(20) returns 0 through 19 inclusive, so every case below is reachable and no
            // default branch is needed; each reply has a one in twenty chance.
            switch (ResponseGenerator.Next(20)) 
            {
                // Cases 0 to 9 are affirmative, 10 to 14 noncommittal and 15 to 19 negative,
                // giving odds of 10, 5 and 5 out of 20.
                case 0: 
                    Console.ForegroundColor = ConsoleColor.Magenta; 
                    // The leading newline separates the reply from the question line the user just
                    // typed.
                    Console.WriteLine("\nIt is certain."); 
                    break;
                case 1: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nIt is decidedly so."); 
                    break;
                case 2: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nWithout a doubt."); 
                    break;
                case 3: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nYes - Definitely."); 
                    break;
                case 4: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nYou may rely on it."); 
                    break;
                case 5: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nAs I see it, yes."); 
                    break;
                case 6: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nMost likely."); 
                    break;
                case 7: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nOutlook good."); 
                    break;
                case 8: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nYes."); 
                    break;
                case 9: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nSigns point to yes."); 
                    break;
                // If the bound passed to Next changes, the cases must change to match; a drawn
                // value with no case prints nothing and leaves the colour unchanged.
                case 10: Console.ForegroundColor = ConsoleColor.Magenta;
                    Console.WriteLine("\nReply hazy, try again."); 
                    break;
                case 11: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nAsk again later."); 
                    break;
                case 12: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nBetter not tell you now."); 
                    break;
                case 13: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nCannot predict now."); 
                    break;
                case 14: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nConcentrate and ask again."); 
                    break;
                case 15: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nDon't count on it."); 
                    break;
                case 16: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nMy reply is no."); 
                    break;
                case 17: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nMy sources say no."); 
                    break;
                case 18: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nOutlook not so good."); 
                    break;
                case 19: Console.ForegroundColor = ConsoleColor.Magenta; 
                    Console.WriteLine("\nVery doubtful."); 
                    // Every case sets the colour before writing, so the reply appears in magenta
                    // whatever colour was in effect before the call.
                    break;
            }
        }
    }
}
