/*
 * Entry point that runs one update; the update ends the process itself.
 */
namespace ElreFen
{
    class Program
    {
        static void Main(string[] args)
        {
            Update update = new Update();
            update.StartUpdate();
        }
    }
}
