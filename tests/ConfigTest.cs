/*
 * Round-trips a Config through BinaryFormatter in memory, checks set and untouched fields survive,
 * then flips two flags and prints a pass/fail tally.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace SerialTerm
{
    static class ConfigTest
    {
        static int Main()
        {
            bool ok = false;
            try
            {
                Config config = new Config();
                config.Port = "COM3";
                config.Baud = 9600;
                MemoryStream stream = new MemoryStream();
                new BinaryFormatter().Serialize(stream, config);
                // Rewinds to the start, since Deserialize reads from the current position.
                stream.Position = 0;
                config = (Config)new BinaryFormatter().Deserialize(stream);
                ok = config.Port == "COM3" && config.Baud == 9600 && config.Parity == 0
                    && config.Show_hex && !config.Space_hex && config.NewlineCR && !config.NewlineLF;
                config.Show_hex = false;
                config.NewlineLF = true;
                // Setting Show_hex and NewlineLF must leave Space_hex and NewlineCR unchanged.
                ok &= !config.Show_hex && !config.Space_hex && config.NewlineCR && config.NewlineLF;
            }
            finally
            {
                // The tally prints even if serialization throws, with ok still false.
                Console.WriteLine(ok ? "1 passed, 0 failed" : "0 passed, 1 failed");
            }
            return ok ? 0 : 1;
        }
    }
}
