/*
 * Wraps two Oracle database calls as static helpers that build an OracleParameter array from plain
 * object arguments and pass it to DBManager. One runs a query and returns a DataSet; the other
 * runs a stored procedure and reads back two output values. Both catch any exception and return a
 * sentinel value instead of throwing, so callers must check for null or a -1 code.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.Drawing;
using System.Reflection.Emit;
using System.Data.OracleClient;
using Core.Dev.DB;
using Core.Dev.ComponentLibrary.View;

namespace Core.Dev.ComponentLibrary.Design
{
    public class Globas
    {
        public static DataSet ExecSqlOutDs(string sql, params object[] BindValues)
        {
            try
            {
                // With no bind values, parameter building is skipped and the plain query overload
                // is used.
                if (BindValues.Length == 0)
                    return DBManager.ExecuteQuery(sql);

                OracleParameter[] oracleParameters = new OracleParameter[BindValues.Length];
                for (int i = 0; i < BindValues.Length; i++)
                {
                    oracleParameters[i] = new OracleParameter();
                    // Parameters are named by position, A for the first and B for the second, so
                    // the SQL must use those names in argument order.
                    oracleParameters[i].ParameterName = ((char)('A' + i)).ToString();
                    // A null argument throws here and ends in the catch, which returns null.
                    if (BindValues[i].GetType() == typeof(byte[]))
                        oracleParameters[i].OracleType = OracleType.Blob;

                    oracleParameters[i].Value = BindValues[i];
                }

                return DBManager.ExecuteQuery(sql, oracleParameters);
            }
            catch
            {
                return null;
            }
        }


        public static object[] ExecMyProc(string procName, params object[] Args)
        {
            try
            {
                // Two extra slots follow the inputs; with two arguments the array holds v1, v2,
                // iRet, sRet, and the procedure's parameters must match these names.
                OracleParameter[] myPars = new OracleParameter[Args.Length + 2];
                for (int i = 0; i < Args.Length + 2; i++)
                {
                    myPars[i] = new OracleParameter();
                    if (i < Args.Length)
                    {
                        myPars[i].ParameterName = "v" + (i + 1);//v1,v2,...,v
                        if (Args[i].GetType() == typeof(byte[]))
                            myPars[i].OracleType = OracleType.Blob;

                        myPars[i].Value = Args[i];
                    }
                    else if (i == Args.Length)
                    {
                        myPars[i].ParameterName = "iRet";
                        myPars[i].Direction = System.Data.ParameterDirection.Output;
                        myPars[i].DbType = System.Data.DbType.Int32;
                    }
                    else if (i == Args.Length + 1)
                    {
                        myPars[i].ParameterName = "sRet";
                        myPars[i].Direction = System.Data.ParameterDirection.Output;
                        myPars[i].DbType = System.Data.DbType.String;
                        myPars[i].Size = 500;
                    }
                }

                int rst = DBManager.ExecuteNonQuery(CommandType.StoredProcedure, procName, myPars);
                // Success returns {int code, string message} read from the last two parameters.
                // Failure or any exception returns a single -1, so callers can tell the cases
                // apart by array length.
                if (rst > -1)
                    return new object[2] { (int)myPars[myPars.Length - 2].Value, myPars[myPars.Length - 1].Value.ToString() };
                else
                    return new object[1] { -1 };
            }
            catch
            {
                return new object[1] { -1 };
            }
        }
    }
}
