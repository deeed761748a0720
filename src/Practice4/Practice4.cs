/*
 * Reads a list of cars from the console, prints it as a box-drawn table, then reads lower and
 * upper bounds for price, fuel use, years of reliable work and comfort grade, and prints each car
 * that meets all of them. All state lives in static fields. spisok holds the car records, and
 * ratings holds each car's numeric comfort grade at the same index. Main sets up the runtime once,
 * allocates both lists, then runs the catalog. One shared counter drives the catalog's three
 * loops.
 */
using static PABCSystem.PABCSystem;

namespace Practice4
{
    [Marker]
    public partial class Practice4
    {
        /// <summary>
        /// Only the first CarCount slots of the storage arrays are filled and read. Each loop maps
        /// the one-based counter to slot LoopIndex - 1.
        /// </summary>
        public static int CarCount;
        /// <summary>
        /// The same static counter is reused by the input, table and filter loops. It runs from 1
        /// to CarCount.
        /// </summary>
        public static int LoopIndex;
        public static int SelectedIndex;
        /// <summary>
        /// Every Min/Max pair is an inclusive bound, since the filter uses &gt;= and &lt;=. If a
        /// minimum is greater than its maximum, no car can match.
        /// </summary>
        public static int MinPrice;
        public static int MaxPrice;
        public static int MinFuel;
        public static int MaxFuel;
        public static int MinPeriod;
        public static int MaxPeriod;
        /// <summary>
        /// The comfort bounds are compared with the numeric grades in ratings, not with the text
        /// stored in each car.
        /// </summary>
        public static int MinComfort;
        public static int MaxComfort;
        /// <summary>
        /// Makes EnsureInitialized run its setup only on the first call.
        /// </summary>
        public static bool Initialized;
        public static CarList spisok;
        /// <summary>
        /// Holds each car's numeric comfort grade at the same index as its record in spisok.
        /// </summary>
        public static RatingList ratings;

        public static void Main()
        {
            // RunCarCatalog reads and writes through spisok and ratings, so CreateStorage must run
            // before it.
            EnsureInitialized();
            CreateStorage();
            RunCarCatalog();
        }

        public static void RunCarCatalog()
        {
            Writeln("Введите колличество машин в списке");
            Read(ref CarCount);
            // Readln after each Read moves input past the rest of the line, so each answer is
            // typed on its own line.
            Readln();
            for (LoopIndex = 1; LoopIndex <= CarCount; LoopIndex++)
            {
                Write("Введите марку автомобиля: ");
                // Read writes straight into the field of the array element through ref, so no
                // temporary record is needed.
                Read(ref spisok.NullBasedArray[LoopIndex - 1].marka);
                Readln();
                Write("Введите стоимость автомобиля в тыс.р.: ");
                Read(ref spisok.NullBasedArray[LoopIndex - 1].price);
                Readln();
                Write("Введите расход бензина на 100км: ");
                Read(ref spisok.NullBasedArray[LoopIndex - 1].benz);
                Readln();
                Write("Введите число лет безотказной работы: ");
                Read(ref spisok.NullBasedArray[LoopIndex - 1].period);
                Readln();
                Write("Введите комфортность автомобиля(где 1-отличная, 2-хорошая, 3-удовлетворительная): ");
                // The grade goes into ratings at the same index as the car, so the filter loop can
                // pair the two.
                Read(ref ratings.NullBasedArray[LoopIndex - 1]);
                Readln();
                // The numeric grade stays in ratings for range filtering, while comfort keeps only its
                // text for display; both must be written for the same index.
                switch (ratings.NullBasedArray[LoopIndex - 1])
                {
                    case 1:
                        spisok.NullBasedArray[LoopIndex - 1].comfort = "отличная";
                        break;
                    case 2:
                        spisok.NullBasedArray[LoopIndex - 1].comfort = "хорошая";
                        break;
                    case 3:
                        spisok.NullBasedArray[LoopIndex - 1].comfort = "удовлетворительная";
                        break;
                    // Any grade outside 1 to 3 ends RunCarCatalog at once, with no table and no
                    // filtering. For example, typing 4 for the second car prints this message and
                    // stops.
                    default:
                        Writeln("Ошибка: Введите корректное занчение комфортности");
                        return;
                }
            }
            Writeln();
            Writeln("┌─────────────────────────────────────────────────────────────────────────────────────────────────────┐");
            Writeln("│                                        Список автомобилей                                           │");
            // The column widths between the bars are 39, 11, 9, 20 and 18. The FormatValue width
            // arguments in the row loop must match these numbers.
            Writeln("├───────────────────────────────────────┬───────────┬─────────┬────────────────────┬──────────────────┤");
            Writeln("│                                       │           │         │                    │                  │");
            Writeln("│                  Марка                │ Стоимость │ Расход  │     Число лет      │   Комфортность   │");
            Writeln("│                                       │ в тыс.р.  │ Бензина │ безотказной работы │                  │");
            for (LoopIndex = 1; LoopIndex <= CarCount; LoopIndex++)
            {
                // The separator is printed before each row, so it also closes the header block
                // above the first car.
                Writeln("├───────────────────────────────────────┼───────────┼─────────┼────────────────────┼──────────────────│");
                // Each value is passed to FormatValue with the width of its column, so the row's
                // bars line up with the header.
                Writeln('│', FormatValue(spisok.NullBasedArray[LoopIndex - 1].marka, 39), '│', FormatValue(spisok.NullBasedArray[LoopIndex - 1].price, 11), '│',
                        FormatValue(spisok.NullBasedArray[LoopIndex - 1].benz, 9), '│', FormatValue(spisok.NullBasedArray[LoopIndex - 1].period, 20), '│', FormatValue(spisok.NullBasedArray[LoopIndex - 1].comfort, 18), '│');
            }
            Writeln("└───────────────────────────────────────┴───────────┴─────────┴────────────────────┴──────────────────┘");
            Writeln();
            Writeln("Введите границы стоимости автомобиля в тыс.р.: ");
            Read(ref MinPrice);
            // Both bounds are read before Readln, so the minimum and maximum are typed on one
            // line.
            Read(ref MaxPrice);
            Readln();
            Writeln("Введите границы расхода бензина на 100км: ");
            Read(ref MinFuel);
            Read(ref MaxFuel);
            Readln();
            Writeln("Введите границы числа лет безотказной работы: ");
            Read(ref MinPeriod);
            Read(ref MaxPeriod);
            Readln();
            Writeln("Введите границы комфортности автомобиля(где 1-отличная, 2-хорошая, 3-удовлетворительная): ");
            Read(ref MinComfort);
            Read(ref MaxComfort);
            Readln();
            Writeln();
            // A car is printed only when all four inclusive ranges hold. For example, a price of
            // 500 with bounds 400 600 passes. A grade of 2 with comfort bounds 1 1 fails.
            for (LoopIndex = 1; LoopIndex <= CarCount; LoopIndex++)
            {
                // A lower grade means better comfort, so bounds 1 2 select cars rated excellent or
                // good.
                if ((spisok.NullBasedArray[LoopIndex - 1].price >= MinPrice) && (spisok.NullBasedArray[LoopIndex - 1].price <= MaxPrice)
                    && (spisok.NullBasedArray[LoopIndex - 1].benz >= MinFuel) && (spisok.NullBasedArray[LoopIndex - 1].benz <= MaxFuel)
                    && (spisok.NullBasedArray[LoopIndex - 1].period >= MinPeriod) && (spisok.NullBasedArray[LoopIndex - 1].period <= MaxPeriod)
                    && (ratings.NullBasedArray[LoopIndex - 1] >= MinComfort) && (ratings.NullBasedArray[LoopIndex - 1] <= MaxComfort))
                {
                    Writeln();
                    // Prints the comfort text from the record, not the numeric grade used for
                    // filtering.
                    Writeln(spisok.NullBasedArray[LoopIndex - 1].marka, " со стоимостью: ", spisok.NullBasedArray[LoopIndex - 1].price,
                            "т.р, с расходом: ", spisok.NullBasedArray[LoopIndex - 1].benz,
                            "литров, надежностью: ", spisok.NullBasedArray[LoopIndex - 1].period,
                            "лет и комфортностью: ", spisok.NullBasedArray[LoopIndex - 1].comfort);
                }
            }
        }

        public static void EnsureInitialized()
        {
            if (!Initialized)
            {
                // The flag is set first, so any later call skips the locale entries and the module
                // inits.
                Initialized = true;
                IsConsoleApplication = true;
                __CONFIG__.Add("locale", "ru");
                __CONFIG__.Add("full_locale", "ru-RU");
                PABCSystem_implementation______.PABCSystem_implementation______.__InitModule__();
                PABCExtensions_implementation______.PABCExtensions_implementation______.__InitModule__();
                __RunMode_implementation______.__RunMode_implementation______.__InitModule__();
                CRT_implementation______.CRT_implementation______.__InitModule__();
            }
        }

        public static void CreateStorage()
        {
            // Each list is created only when it is null, so a repeated call keeps the data already
            // entered.
            if (ReferenceEquals(spisok, null)) spisok = new CarList();
            if (ReferenceEquals(ratings, null)) ratings = new RatingList();
        }
    }
}
