/*
 * Splits an '&'-separated string into segments: two header values followed by commands, then
 * parses one command segment at a time. getCommands must run first, since every other method reads
 * the shared commands array. getFlexMac reads segment 0 into flexMac and getFlexSn reads segment 1
 * into flexSn. parseCommand decodes the segment at cIndex into cCode, cField and cData.
 */
using System;
using System.Windows.Forms;

namespace PELLEBEX
{
    class FlexCommand
    {



        public delegate int cInterpreter();



        public string[] commands;
        public string flexMac;
        public string flexSn;
        public int cStatus;
        public int cIndex;


        public byte cCode;
        public byte cField;
        public string cData;


        public FlexCommand.cInterpreter[] commandInterpreter;


        public FlexCommand()
        {
            commands = new string[1];

            flexMac = "FFFFFFFFFFFF";
            flexSn = "";


            cStatus = 0;
            // Segments 0 and 1 are the headers, so command parsing starts at index 2.
            cIndex = 2;

            commandInterpreter = new FlexCommand.cInterpreter[11];

        }

        public int getCommands(String commandString)
        {
            int retVar = 0;

            try
            {
                // On null input the message box is shown and commands keeps its previous array, so
                // the length check then uses old data.
                commands = commandString.Split('&');
            }
            catch (System.NullReferenceException)
            {
                MessageBox.Show("FlexCommand.getCommands() - nullReferece, \r\nWejściowy string jest pusty", "Błąd parsowania komend", MessageBoxButtons.OK);
            }
            // Returns 0 when at least one command follows the headers, 1 for headers only, and -1
            // otherwise. For example, "a=x&b=y&01=z" gives 3 segments and returns 0.
            if (commands.Length >= 3) { retVar = 0; }
            else if (commands.Length == 2) { retVar = 1; }
            else { retVar = -1; }

            return retVar;
        }

        public int getFlexMac()
        {
            int retVar = 0;
            int startLoc = 0;

            if (commands.Length > 0)
            {
                // With no '=', IndexOf gives -1, so startLoc is 0 and the whole segment is taken.
                startLoc = commands[0].IndexOf('=') + 1;
                flexMac = commands[0].Substring(startLoc);
                if (flexMac.Length == 12)
                {
                    retVar = 0;
                }
                else { retVar = -1; }
            }
            else
            {
                retVar = -1;
            }

            return retVar;
        }

        public int getFlexSn()
        {
            int retVar = 0;
            int startLoc = 0;
            if (commands.Length > 1)
            {
                startLoc = commands[1].IndexOf('=') + 1;
                flexSn = commands[1].Substring(startLoc);
                if (flexSn.Length >= 3)
                {
                    retVar = 0;
                }
                else { retVar = -1; }

            }
            else { retVar = -1; }

            return retVar;
        }

        public void parseCommand()
        {
            int iEqu = 0;
            string subS;

            // "0203=abc" gives cCode 2, '=' at index 4 so cField 3, and cData "abc". "05=xy"
            // leaves cField unchanged from the previous call.
            subS = commands[cIndex].Substring(0, 2);
            cCode = Convert.ToByte(subS);
            iEqu = commands[cIndex].IndexOf('=');
            if (iEqu == 4)
            {
                subS = commands[cIndex].Substring(2, 2);
                cField = Convert.ToByte(subS);
            }
            cData = commands[cIndex].Substring(iEqu + 1);

            // Codes 82 and 87 are remapped to 9 and 0; other codes stay as read.
            if (cCode > 8)
            {
                if (cCode == 82) { cCode = 9; }
                if (cCode == 87) { cCode = 0; }
            }

        }

    }

}
