/*
 * Calls Program.WriteMessageToLog with a unique message and expects it in POS_NG_2.log in the test
 * output folder.
 */
using System;
using System.IO;
using Xunit;

namespace POS_NG_2.Tests.Logging
{
    public class ProgramLogTests
    {
        [Fact]
        public void WriteMessageToLog_lands_in_the_log_file_beside_the_program()
        {
            string message = "prueba de bitácora " + Guid.NewGuid().ToString("N");

            Program.WriteMessageToLog(message);

            string log = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "POS_NG_2.log"));
            Assert.Contains(message, log);
        }
    }
}
