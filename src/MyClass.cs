/*
 * Runs SQL text against a SQL Server database whose server address comes from an INI file. Every
 * query method first calls getcon, which opens a new connection and stores it in the shared static
 * My_con. con_close then closes whichever connection My_con holds at that moment. getcom returns a
 * reader whose connection is left open, so the reader stays usable after the call.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace MyProject
{
    public class MyClass
    {
        public static SqlConnection My_con;
        /// <summary>
        /// A static initializer runs once, when the class is first used, so later changes to the
        /// INI address are not picked up.
        /// </summary>
        public static string M_str_sqlcon = "Data Source=" + Class_Function.ReadIniStr("服务器", "地址") + ";Database=Examsystem;User id=sa;PWD=<password>";
        /// <summary>
        /// Any exception from creating or opening the connection gives false instead of
        /// propagating.
        /// </summary>
        public static bool boolConnect()
        {
            try
            {
                //判断链接数据库是否成功

                My_con = new SqlConnection(M_str_sqlcon);

                My_con.Open();
                return My_con.State == ConnectionState.Open;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static SqlConnection getcon()             //数据库连接
        {
            My_con = new SqlConnection(M_str_sqlcon);
            My_con.Open();
            return My_con;
        }
        public void con_close()                      //关闭连接
        {
            // The connection is closed and disposed only when it is open; a connection in any
            // other state is left as it is.
            if (My_con.State == ConnectionState.Open)
            {

                My_con.Close();
                My_con.Dispose();
            }
        }

        public SqlDataReader getcom(string SQLstr)
        {
            getcon();
            SqlCommand com = My_con.CreateCommand();
            com.CommandText = SQLstr;

            // The connection stays open because the reader needs it while rows are read.
            SqlDataReader sqldr = com.ExecuteReader();   //将数据绑定到读对象

            return sqldr;
        }
        public void getsqlcom(string SQLstr)
        {
            getcon();
            SqlCommand sqlcom = new SqlCommand(SQLstr, My_con);
            sqlcom.ExecuteNonQuery();
            sqlcom.Dispose();
            My_con.Close();
        }
        public DataSet getDataSet(string SQLstr, string tableName)
        {
            getcon();
            SqlDataAdapter ad = new SqlDataAdapter(SQLstr, My_con);
            DataSet ds = new DataSet();
            ad.Fill(ds, tableName);
            con_close();

            return ds;
        }
        public DataTable getDataTable(string SQLstr)
        {
            getcon();
            SqlDataAdapter ad = new SqlDataAdapter(SQLstr, My_con);
            DataSet ds = new DataSet();
            ad.Fill(ds);
            con_close();

            // Tables[0] holds the first result set filled by the adapter.
            return ds.Tables[0];
        }
        /// <summary>
        /// Returns the first column of the first row as text, or an empty string when the query
        /// yields no rows.
        /// </summary>
        public string getsqldata(string SQLstr)
        {
            getcon();
            string str = "";
            SqlCommand sqlcom = My_con.CreateCommand();
            sqlcom.CommandText = SQLstr;
            SqlDataReader sqldr = sqlcom.ExecuteReader();
            if (sqldr.HasRows)
            {
                sqldr.Read();
                str = sqldr[0].ToString();
            }
            con_close();
            return str;
        }
    }

}
