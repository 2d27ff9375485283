/*
 * Picks the entity set named by the first argument from a new data workspace's ApplicationData and
 * adds one entity for each remaining argument, with that argument as its Name. It then reads each
 * entity back by Id through the set's _Single query and asks _SingleOrDefault for the Id after the
 * last one, printing every result. A missing or unknown first argument writes a usage line to
 * standard error and returns 1.
 */
namespace LightSwitchApplication
{
    using System;
    using System.Linq;

    /// <summary>
    /// Does the host runtime's part: creates the data workspace and works its data service.
    /// Arguments: the entity set (Products or Categories), then the Name of each new entity.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            ApplicationData data = new DataWorkspace().ApplicationData;
            dynamic set;
            // The dynamic set and the delegates let one loop serve both Product and Category.
            Func<int?, dynamic> single, singleOrDefault;
            switch (args.FirstOrDefault())
            {
                case "Products":
                    set = data.Products;
                    single = data.Products_Single;
                    singleOrDefault = data.Products_SingleOrDefault;
                    break;
                case "Categories":
                    set = data.Categories;
                    single = data.Categories_Single;
                    singleOrDefault = data.Categories_SingleOrDefault;
                    break;
                default:
                    Console.Error.WriteLine("usage: Example Products|Categories [Name ...]");
                    return 1;
            }

            foreach (string name in args.Skip(1))
            {
                set.AddNew().Name = name;
            }

            int next = 1;
            foreach (dynamic entity in set)
            {
                Console.WriteLine($"{args[0]}_Single({entity.Id}): {single(entity.Id).Name}");
                // Tracks the last Id seen, so with entities 1 and 2 the closing query asks for 3.
                next = entity.Id + 1;
            }
            // When the query gives null, the line prints none instead of a Name.
            Console.WriteLine($"{args[0]}_SingleOrDefault({next}): {singleOrDefault(next)?.Name ?? "none"}");
            return 0;
        }
    }
}
