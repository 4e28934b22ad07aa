/*
 * Runs the Globas database helpers against a live database through DBManager. ExecSqlOutDs fills a
 * DataSet, binds extra arguments to :A and :B in order, and returns null when the query fails.
 * ExecMyProc calls a stored procedure and returns its iRet and sRet outputs, or just -1 when the
 * call fails. Each test first deletes or recreates what it uses.
 */
using System.Data;
using Core.Dev.ComponentLibrary.Design;
using Core.Dev.DB;
using Xunit;

namespace Core.Dev.ComponentLibrary.Tests
{
    public class GlobasTests
    {
        [Fact]
        public void ExecSqlOutDs_binds_A_B_by_position_and_gives_null_on_bad_sql()
        {
            // Clearing G1 and G2 first makes the inserts and the later count of two repeatable.
            DBManager.ExecuteNonQuery("DELETE FROM CORE_APP_SQLDIR WHERE ID IN ('G1','G2')");
            Assert.Equal(1, DBManager.ExecuteNonQuery("INSERT INTO CORE_APP_SQLDIR (ID,CONTENT,REMARK) VALUES ('G1','甲','x')"));
            DBManager.ExecuteNonQuery(@"INSERT INTO CORE_APP_SQLDIR (ID,CONTENT,REMARK) VALUES ('G2','乙','C:\temp')");

            // a backslash stays as typed, in the text and in a bound value
            DataSet ds = Globas.ExecSqlOutDs("SELECT CONTENT, REMARK FROM CORE_APP_SQLDIR WHERE ID=:A AND REMARK=:B", "G2", @"C:\temp");
            Assert.Equal(new object[] { "乙", @"C:\temp" }, ds.Tables[0].Rows[0].ItemArray);
            Assert.Equal(2, Globas.ExecSqlOutDs("SELECT * FROM CORE_APP_SQLDIR WHERE ID LIKE 'G%'").Tables[0].Rows.Count);
            Assert.Null(Globas.ExecSqlOutDs("SELECT * FROM NO_SUCH_TABLE"));
        }

        [Fact]
        public void ExecMyProc_returns_iRet_and_sRet_or_minus_one()
        {
            DBManager.ExecuteNonQuery("DROP PROCEDURE IF EXISTS PT_DesignManage.testEcho");
            // The procedure adds one to v2 and appends to v1, so 41 comes back as 42.
            DBManager.ExecuteNonQuery("CREATE PROCEDURE PT_DesignManage.testEcho(v1 IN VARCHAR2, v2 IN INT, iRet OUT INT, sRet OUT VARCHAR2) AS BEGIN iRet := v2 + 1; sRet := v1 || '好'; END;");

            object[] res = Globas.ExecMyProc("PT_DesignManage.testEcho", "你", 41);
            Assert.Equal(new object[] { 42, "你好" }, res);
            Assert.Equal(new object[] { -1 }, Globas.ExecMyProc("PT_DesignManage.noSuchProc", "x"));
        }
    }
}
