using System;
using System.Text;

namespace CylaLia.Utils
{
    public static class Generator
    {
        static readonly Random random = new Random();

        /// <summary>
        /// A string of the given number of random digits, such as an invite code.
        /// </summary>
        public static string GenerateRandomNumber(int length)
        {
            var builder = new StringBuilder(length);
            lock (random)
            {
                for (int i = 0; i < length; i++)
                {
                    builder.Append(random.Next(10));
                }
            }
            return builder.ToString();
        }
    }
}
