/*
 * Holds the entry point; Main is empty and ignores args.
 */
namespace WelbeVo.Email
{
    class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
