/*
 * Runs Main with Console.In fed from a string and Console.Out caught in a StringWriter, then
 * checks the text. Input is a car count, then per car a brand, price, fuel use, years and comfort
 * grade, then four min-max ranges.
 */
using System;
using System.IO;
using Xunit;

namespace Practice4.Tests
{
    /// <summary>
    /// The shared collection keeps tests that swap the process-wide Console streams from running at
    /// the same time.
    /// </summary>
    [Collection("Console")]
    public class CatalogTests
    {
        private static string Run(string input)
        {
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            try
            {
                Practice4.Main();
            }
            finally
            {
                Console.SetIn(oldIn);
                Console.SetOut(oldOut);
            }
            return output.ToString();
        }

        [Fact]
        public void ListsTheTableAndOnlyTheCarsInsideAllRanges()
        {
            string output = Run("3\nLada Vesta\n900\n7\n5\n2\nToyota Camry\n3000\n9\n10\n1\nKia Rio\n1500\n6\n8\n3\n"
                                + "900 3000\n6 9\n5 10\n1 2\n");

            // A row pads the brand to 39, price to 11, fuel use to 9 and years to 20 characters,
            // but prints the comfort text unpadded.
            Assert.Contains("│" + "Kia Rio".PadLeft(39) + "│" + "1500".PadLeft(11) + "│" + "6".PadLeft(9) + "│" + "8".PadLeft(20)
                            + "│" + "удовлетворительная" + "│" + Environment.NewLine, output);
            // Both cars on the bounds pass; Kia Rio's comfort 3 lies outside 1 to 2.
            Assert.Contains("Lada Vesta со стоимостью: 900т.р, с расходом: 7литров, надежностью: 5лет и комфортностью: хорошая", output);
            Assert.Contains("Toyota Camry со стоимостью: 3000т.р, с расходом: 9литров, надежностью: 10лет и комфортностью: отличная", output);
            Assert.DoesNotContain("Kia Rio со стоимостью", output);
        }

        [Fact]
        public void AComfortGradeOutsideOneToThreeEndsWithTheErrorAndNoTable()
        {
            // Grade 4 is the last input, so the expected run stops before any range is read.
            string output = Run("1\nLada\n900\n7\n5\n4\n");

            Assert.Contains("Ошибка: Введите корректное занчение комфортности", output);
            Assert.DoesNotContain("┌", output);
        }
    }
}
