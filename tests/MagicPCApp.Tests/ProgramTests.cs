/*
 * Runs the console program end to end with scripted input and checks its output. `Run` swaps the
 * console streams, invokes the entry point and returns the printed text. `AnswersIn` then picks
 * out the printed lines that exactly match one of the twenty known answers, so tests can count
 * answers. The last test calls `GetUserAnswer` directly to check the text and colour of each
 * answer.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace MagicPCApp.Tests
{
    /// <summary>
    /// These tests swap Console.In and Console.Out, so they stay in one class and run one at a time.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// The twenty accepted answers, matched against whole output lines.
        /// </summary>
        static readonly string[] Answers =
        {
            "It is certain.", "It is decidedly so.", "Without a doubt.", "Yes - Definitely.",
            "You may rely on it.", "As I see it, yes.", "Most likely.", "Outlook good.", "Yes.",
            "Signs point to yes.", "Reply hazy, try again.", "Ask again later.",
            "Better not tell you now.", "Cannot predict now.", "Concentrate and ask again.",
            "Don't count on it.", "My reply is no.", "My sources say no.", "Outlook not so good.",
            "Very doubtful."
        };

        const string Prompt = "Please Type your question..";

        // Runs Program.Main with the typed lines and returns what it printed; whatever input the
        // program left unread stays in Console.In.
        static string Run(string typed)
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader(typed));
            Console.SetOut(output);
            // The entry point gets an empty argument array.
            typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString();
        }

        static string[] AnswersIn(string output)
        {
            // Only lines equal to a full answer are counted, so header and prompt lines never
            // count as answers.
            return output.Split('\n').Where(Answers.Contains).ToArray();
        }

        [Fact]
        public void StartPrintsHeaderThenWelcomeAndWaitsForEnter()
        {
            // The first newline answers the ENTER pause, then "quit" ends the loop.
            string output = Run("\nquit\n");

            Assert.Contains("Assignment:\tMagic PC Assignment", output);
            Assert.Contains("Date:\t\t" + DateTime.Today.ToShortDateString(), output);
            int welcome = output.IndexOf("I am Zoltar");
            Assert.True(output.IndexOf("Date:") < welcome);
            Assert.True(welcome < output.IndexOf("Please Press ENTER to continue.."));
            // The ENTER after the welcome is taken by it, not as a question.
            Assert.True(output.IndexOf("Please Press ENTER to continue..") < output.IndexOf(Prompt));
            Assert.Empty(AnswersIn(output));
        }

        [Fact]
        public void EachQuestionGetsAnAnswerAndThePromptReturns()
        {
            string output = Run("\nWill it rain?\n\nWill I pass?\n\nquit\n");

            Assert.Equal(2, AnswersIn(output).Length);
            // Split yields one more piece than there are matches: one prompt for each of the two
            // questions plus one before "quit" gives 3.
            Assert.Equal(3, output.Split(Prompt).Length - 1);
        }

        [Fact]
        public void QuitEndsAtOnceAndOnlyExactLowerCase()
        {
            // "Quit" is not the exact lower-case word, so it is answered as a question.
            string output = Run("\nQuit\n\nquit\nnever read\n");

            Assert.Single(AnswersIn(output));
            // The line after "quit" is still unread, so the program stopped at once.
            Assert.Equal("never read", Console.In.ReadLine());

            // Input that ends without "quit" also ends the program.
            Assert.Single(AnswersIn(Run("\nWill it rain?\n")));
        }

        [Fact]
        public void EveryAnswerIsOneOfTheTwentyInMagenta()
        {
            var magic = new MagicPCclass();
            var seen = new System.Collections.Generic.HashSet<string>();
            for (int i = 0; i < 1000; i++)
            {
                var output = new StringWriter();
                Console.SetOut(output);
                // Resetting to White before each call shows that `GetUserAnswer` sets Magenta
                // itself every time.
                Console.ForegroundColor = ConsoleColor.White;
                magic.GetUserAnswer();

                string answer = output.ToString();
                Assert.StartsWith("\n", answer);
                Assert.Contains(answer.Trim(), Answers);
                Assert.Equal(ConsoleColor.Magenta, Console.ForegroundColor);
                seen.Add(answer.Trim());
            }
            // With 1000 draws, the test expects every one of the twenty answers to appear at least
            // once.
            Assert.Equal(Answers.Length, seen.Count);
        }
    }
}
