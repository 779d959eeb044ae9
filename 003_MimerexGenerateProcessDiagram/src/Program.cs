/*
 * Command-line tool that draws one ticket process as a Visio flowchart. Main validates switches
 * and resolves processId, either from /process or by looking up /processName in dbo.TicketType. It
 * then checks the database version and fills the typed ProcessesDataSet through table adapters
 * pointed at ConStr. It drops one shape per TicketState row and gathers edges from the relation
 * table, from approval outcomes and from transit-to-all states, in that order. Exit codes are 3
 * for missing or unparsable switches, 1 for any later failure and 0 on success.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Collections.Generic;

using Visio = Microsoft.Office.Interop.Visio; //for Visio


namespace Mimerex.GenerateProcessDiagram
{   
    using ProcessesDataSetTableAdapters;

    class Program
    {
        /// <summary>
        /// Set only by GetProcessId and read when filling TicketType and TicketState; stays 0 if
        /// never set.
        /// </summary>
        static int processId = 0;
        static TicketStateTableAdapter stateTableAdapter = new TicketStateTableAdapter();
        static TicketTypeTableAdapter typeTableAdapter = new TicketTypeTableAdapter();
        static TicketStateRelationTableAdapter stateRelationTableAdapter = new TicketStateRelationTableAdapter();
        static TicketStateBehaviorTableAdapter stateBehaviorTableAdapter = new TicketStateBehaviorTableAdapter();
        static TableAdapterManager tableAdapterManager = new TableAdapterManager();
        
        static CmdLine CmdLine = new CmdLine();
        /// <summary>
        /// Shared by GetProcessId and the version check in Main; each creates and opens a new
        /// connection here and closes it in its finally block.
        /// </summary>
        static SqlConnection con;
        /// <summary>
        /// /conn wins when present. Otherwise /server and /db build an integrated-security string,
        /// so /server S /db D gives "Data Source=S;Initial Catalog=D;Integrated Security=True".
        /// Null means neither form is complete.
        /// </summary>
        static string ConStr
        {
            get
            {
                if (CmdLine[CmdParam.conn].IsPresent) return CmdLine[CmdParam.conn].Value;
                if (CmdLine[CmdParam.server].IsPresent && CmdLine[CmdParam.db].IsPresent) 
                    return @"Data Source=" + CmdLine[CmdParam.server].Value + @";Initial Catalog=" + CmdLine[CmdParam.db].Value + @";Integrated Security=True";
                return null;
            }
        }

        /// <summary>
        /// Returns true after setting processId. The connection is opened first even for /process,
        /// so an unreachable server fails here too. /process wins over /processName. A non-numeric
        /// /process value, no switch at all, no matching row or any exception returns false.
        /// </summary>
        private static bool GetProcessId()
        {
            try
            {
                con = new SqlConnection(ConStr);
                con.Open();
                if (CmdLine[CmdParam.process].IsPresent)
                {                        
                    if (int.TryParse(CmdLine[CmdParam.process].Value, out processId))
                    {
                        return true;
                    }
                    else
                    {
                        WriteRedLine(String.Format("Error: Non valid entry /'{0}' <number>\n>>>{1} is not number!!", CmdLine[CmdParam.process].Name, CmdLine[CmdParam.process].Value));
                        return false;
                    }
                }
                else if (CmdLine[CmdParam.processName].IsPresent)
                {
                    using (SqlCommand cmd = new SqlCommand("\r\n                          SELECT id \r\n                          FROM dbo.TicketType t\r\n                          WHERE t.TicketType = @TicketType;\r\n                        ", con))
                    {
                        SqlDataReader reader = null;                        
                        // The name is passed as an NVarChar(30) parameter, the same length as the
                        // dataset's TicketType column.
                        cmd.Parameters.Add("@TicketType", System.Data.SqlDbType.NVarChar, 30).Value = CmdLine[CmdParam.processName].Value;
                        try
                        {
                            reader = cmd.ExecuteReader();
                            // A missing row or a NULL id returns false below.
                            if (reader.Read() && reader[0] != DBNull.Value)
                            {
                                processId = (int)reader[0];
                                return true;
                            }
                        }
                        catch (Exception e)
                        {
                            WriteRedLine(e.ToString());
                            return false;
                        }
                        finally
                        {
                            // Closes the reader on every path, including the no-row case that
                            // falls through to the final return false.
                            if(reader != null) reader.Close();
                        }
                    }
                }
                else
                {
                    return false;
                }
                
                return false;
            }
            catch (Exception e)
            {
                WriteRedLine(e.ToString());
                return false;
            }
            finally
            {
                if(con != null) con.Close();
            }
        }

        private static void ShowHelp()
        {
            Console.WriteLine(@"
HELP:
=====
Syntax: 
-------
GenerateGraph.exe (/conn <conn. string> | /db <name>  /server <name>) (/process <number> | /processName <name>)

Params:
-------

 /conn <conn. string>   - MIMEREX Asset database connection string (see note).
 /db <name>             - MIMEREX database name (see note).
 /server <name>         - SQL Server instance name (see note).
 /process <number>      - Process Id in database
 /processName ""<name>""- Process Name in database 
 
Note:
-----
You can use ""/conn"" switch and specify exact connection string, or just use
simple ""/server"" and ""/db"" switches with correct SQL server and database 
name.

");
        }

        private static void WriteRedLine(string str)
        {
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(str);
            Console.ResetColor();
        }

        private static void ShowWaitMsg()
        {
            Console.WriteLine();
            var oldConsoleClr = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("Press any key to exit...");
            Console.ForegroundColor = oldConsoleClr;
            Console.ReadKey();
        }

        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                WriteRedLine("Program without params!");
                ShowHelp();                
                ShowWaitMsg();
                return 3;
            }
            //Check parameters
            try
            {
                CmdLine.Parse(args);
            }
            catch (System.Exception c)
            {
                WriteRedLine(c.Message);
                ShowHelp();
                ShowWaitMsg();
                return 3;
            }
            // GetProcessId runs once: for the first switch that is absent, or for /processName when
            // both are given. Without a connection it is left to the connection checks below.
            foreach (var param in new[] { CmdParam.process, CmdParam.processName})
            {
                // Example: with only /process 7, the first pass skips because /process is present.
                // The second pass calls GetProcessId because /processName is absent, and it parses
                // 7. Any false result exits with 1.
                if (ConStr != null && (!CmdLine[param].IsPresent || param == CmdParam.processName && CmdLine[CmdParam.process].IsPresent) && !GetProcessId())
                {
                    WriteRedLine(String.Format("Error: Missing or bad parameter '{0}' or '{1}'", CmdLine[CmdParam.process].Name, CmdLine[CmdParam.processName].Name));
                    ShowHelp();
                    ShowWaitMsg();
                    return 1;
                }
            }
            foreach (var param in new[] { CmdParam.conn})
            {
                // Passes when /conn is given, or when both /server and /db are.
                if (!CmdLine[param].IsPresent && !(param == CmdParam.conn && CmdLine[CmdParam.server].IsPresent && CmdLine[CmdParam.db].IsPresent))
                {
                    WriteRedLine(String.Format("Error: Missing parameter '{0}'", CmdLine[param].Name));
                    ShowHelp();
                    return 1;
                }
            }

            //if conn string not set, process DB or SQL param
            foreach (var param in new[] {CmdParam.db, CmdParam.server})
            {
                // Each of /db and /server is required only when /conn is absent.
                if (!CmdLine[param].IsPresent && !((param == CmdParam.server || param == CmdParam.db) && CmdLine[CmdParam.conn].IsPresent))
                {
                    WriteRedLine(String.Format("Error: Missing parameter '{0}'", CmdLine[param].Name));
                    ShowHelp();
                    return 1;
                }
            }
            try
            {
                con = new SqlConnection(ConStr);
                con.Open();
                string dbVer;
                // If CheckDbVersion returns false, the text it put in dbVer is printed and the run
                // stops with 1.
                if (!Mimerex.GarteMex.CheckDbVersion(con, out dbVer))
                {
                    WriteRedLine(dbVer);
                    ShowWaitMsg();
                    return 1;
                }
            }
            catch (Exception e)
            {
                WriteRedLine(e.ToString());
                ShowWaitMsg();
                return 1;
            }
            finally
            {
                if(con != null) con.Close();
            }
            
            using (ProcessesDataSet data = new ProcessesDataSet())
            {
                // Each adapter's Connection getter first builds a connection from the settings
                // default. Overwriting ConnectionString here makes all four queries use the
                // database given on the command line.
                stateTableAdapter.Connection.ConnectionString = ConStr;
                stateBehaviorTableAdapter.Connection.ConnectionString = ConStr;
                stateRelationTableAdapter.Connection.ConnectionString = ConStr;
                typeTableAdapter.Connection.ConnectionString = ConStr;
                // TicketType and TicketState are filtered by processId, while behaviors and
                // relations are loaded whole; relation rows are narrowed later to states that have
                // a shape.
                typeTableAdapter.Fill(data.TicketType, processId);
                stateBehaviorTableAdapter.Fill(data.TicketStateBehavior);
                stateTableAdapter.Fill(data.TicketState, processId);
                stateRelationTableAdapter.Fill(data.TicketStateRelation);

                // Each stays -1 if no row has the Closed or ClosedAndReleased behavior;
                // closeAfterSolution ends up with the flag of the last Closed row read.
                int closedStateId = -1, resolvedStateId = -1;
                bool closeAfterSolution = false;
                try
                {
                    ProcessFlowDrawer proccesDrawer = new ProcessFlowDrawer("");
                    List<int> transitionToAll = new List<int>();
                    List<ApprovalConnect> approvalConnects = new List<ApprovalConnect>();

                    foreach (ProcessesDataSet.TicketStateRow row in data.TicketState.Rows)
                    {
                        
                        
                        if(row.TicketStateBehaviorId == (int) StateBehavior.Closed)
                        {
                            closedStateId = row.id;
                            closeAfterSolution = row.CloseAfterSolution;
                        }
                        else if(row.TicketStateBehaviorId == (int) StateBehavior.ClosedAndReleased)
                        {
                            resolvedStateId = row.id;
                        }

                        // A transit-to-all row goes into transitionToAll unless it is a Closed row
                        // whose own CloseAfterSolution was just read as true. ClosedAndReleased
                        // rows never go there; they fall into the else branch.
                        if (row.TransitToAllStates && row.TicketStateBehaviorId != (int)StateBehavior.ClosedAndReleased)
                        {
                            if (!(row.TicketStateBehaviorId == (int) StateBehavior.Closed && closeAfterSolution))
                                transitionToAll.Add(row.id);
                        }
                        else
                        {
                            // An approval state records an edge to each of its four outcome
                            // states. Reading an outcome id that is DBNull throws
                            // StrongTypingException, which the catch below turns into exit code 1.
                            if (row.IsApprovalState)
                            {
                                if (!(row.TicketStateBehaviorId == (int)StateBehavior.Closed && closeAfterSolution))
                                {
                                    addApprovalConnection(approvalConnects, new ApprovalConnect { id1 = row.id, id2 = row.OnApprovalStateId });
                                    addApprovalConnection(approvalConnects, new ApprovalConnect { id1 = row.id, id2 = row.OnRejectedStateId });
                                    addApprovalConnection(approvalConnects, new ApprovalConnect { id1 = row.id, id2 = row.OnCanceledStateId });
                                    addApprovalConnection(approvalConnects, new ApprovalConnect { id1 = row.id, id2 = row.OnExpiredStateId });
                                }
                            }
                        }
                        
                        //Drop shapes
                        if (row.IsApprovalState)
                        {
                            // Approval rows are checked first and get the decision shape. New and
                            // ClosedAndReleased rows get the start/end shape, and every other row
                            // gets a process shape.
                            proccesDrawer.DropApprovalShape(row.id, row.TicketState);
                        }
                        else if (row.TicketStateBehaviorId == (int) StateBehavior.New || row.TicketStateBehaviorId == (int) StateBehavior.ClosedAndReleased)
                        {
                            proccesDrawer.DropStartEndShape(row.id, row.TicketState);
                        }
                        else
                        {
                            proccesDrawer.DropProcessShape(row.id, row.TicketState);
                        }
                    }
                    
                    //Create connections
                    foreach (var stateId in proccesDrawer.shapeDic.Keys)
                    {
                        // Relation edges are added first, then approval edges, then transit-to-all
                        // edges. Because all of them share one pair list in the drawer, an edge
                        // drawn by an earlier group is not drawn again. A state id of 0 gets no
                        // relation edges.
                        if (stateId != 0)
                        {
                            // Only relations that start at a dropped state are read.
                            // EndTicketStateId may still name a state without a shape, which
                            // ConnectStates reports on the console.
                            var relations = data.TicketStateRelation.Select(string.Format("BeginTicketStateId = {0}", stateId)) as ProcessesDataSet.TicketStateRelationRow[];
                            foreach (var relation in relations)
                            {
                                // When closeAfterSolution is set, the Closed state's own relations
                                // are skipped. Its only outgoing edge is then the
                                // closed-to-resolved connection added after these loops; if no
                                // resolved state exists, that call reports a missing state.
                                if (!(relation.BeginTicketStateId == closedStateId && closeAfterSolution))
                                {
                                    proccesDrawer.ConnectStates(relation.BeginTicketStateId, relation.EndTicketStateId);
                                }
                            }
                        }
                    }

                    foreach(var approvalConnect in approvalConnects)
                    {
                        proccesDrawer.ConnectStates(approvalConnect.id1, approvalConnect.id2);
                    }

                    foreach(int beginId in transitionToAll)
                    {
                        // Each collected transit-to-all state is linked to the other dropped
                        // states through ConnectWithOthers.
                        proccesDrawer.ConnectWithOthers(beginId, closedStateId, resolvedStateId);
                    }

                    //if last state has 'Close after solution' set
                    if (closeAfterSolution)
                        proccesDrawer.ConnectStates(closedStateId, resolvedStateId);

                    //Finaly, use layout
                    proccesDrawer.PageLayout();
                    
                }//try
                catch (Exception e)
                {
                    // Any exception while drawing, such as a repeated state id in shapeDic, prints
                    // the text from ExplodeException and exits with 1.
                    WriteRedLine(Mimerex.Global.StringLib.ExplodeException(e));
                    return 1;
                }
            }//using data

            
            // Reached only after PageLayout has run on the finished diagram.
            return 0;
        }

        /// <summary>
        /// List.Contains on a struct compares both fields by value, so (4,7) is kept once while
        /// (7,4) counts as a different edge.
        /// </summary>
        private static void addApprovalConnection(List<ApprovalConnect> approvalStates, ApprovalConnect approvalConnect)
        {
            if (!approvalStates.Contains(approvalConnect))
                approvalStates.Add(approvalConnect);
        }
        
        /// <summary>
        /// One directed edge from approval state id1 to outcome state id2.
        /// </summary>
        private struct ApprovalConnect
        {
            public int id1;
            public int id2;
        }
    }
}
