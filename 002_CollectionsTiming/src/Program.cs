/*
 * Prints the type and length of a small int array, waits for input, then times adding eleven
 * million ints to a Collection and to an ArrayList, measuring each first with a Stopwatch and then
 * with a Timing object.
 */
namespace 第一章_Collections_类_泛型类和Timing类概述_练习三
{
    using System.Collections;
    using System;
    using System.Diagnostics;

    class Program
    {
        static void Main(string[] args)
        {
            /*
             * 第一章为练习三
             * 这一章是泛型基础 十分有用
             * 自定义集合类
             */

            int[] ints = { 0, 1, 2, 3, 4 };

            Type type3 = ints.GetType();

            if (type3.IsArray)
            {
                // GetLength(0) gives the size of the first dimension, here 5.
                Console.WriteLine("The array type is: {0} {1}", type3, ints.GetLength(0));
            }
            else
            {
                Console.WriteLine("Not an array");
            }

            // Blocks until a key is read, so timing starts only after the user responds.
            Console.Read();

            Stopwatch sww = new Stopwatch();

            Timing t = new Timing();

            sww.Start();
            AddRow_1100W<Collection>();
            sww.Stop();

            Console.WriteLine(sww.Elapsed.TotalSeconds);
            // Without resetting, the ArrayList measurement would include the Collection run's
            // time.
            sww.Reset();

            sww.Start();
            AddRow_1100W<System.Collections.ArrayList>();
            sww.Stop();

            Console.WriteLine(sww.Elapsed.TotalSeconds);

            t.StartTime();
            AddRow_1100W<Collection>();
            t.StopTime();
            Console.WriteLine(t.Elapsed.TotalSeconds);
            t.Reset();

            t.StartTime();
            AddRow_1100W<System.Collections.ArrayList>();
            t.StopTime();
            Console.WriteLine(t.Elapsed.TotalSeconds);


        }

        /// <summary>
        /// The IList and new() constraints let one method build any such list and call Add, which
        /// takes object, so each int is boxed.
        /// </summary>
        private static void AddRow_1100W<T>() where T : IList, new()
        {
             
            T t = new T();
             
            for (int i = 0; i < 11000000; i++)
            {
                t.Add(i);
                
            }

        }

        
    }
}
