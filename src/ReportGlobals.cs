/*
 * Read-only static properties that forward to static fields held elsewhere. ReportRunner uses them
 * for default dates and standard parameter values. Each getter reads its field on every access, so
 * nothing is cached.
 */
using System;

public static class ReportGlobals
{
    public static string CompanyName { get { return C_GLOBAL.c_name; } }
    public static string CompanyCity { get { return C_GLOBAL.c_city; } }
    public static string CompanyAdd1 { get { return C_GLOBAL.c_add1; } }
    public static string CompanyAdd2 { get { return C_GLOBAL.c_add2; } }
    public static string UserName { get { return WindowsFormsApp.Form1.username1; } }
    public static string UserGroup { get { return vpublic.c_groupcode; } }
    public static DateTime FYFromDate { get { return vpublic.fysdate1; } }
    public static DateTime FYToDate { get { return vpublic.fyedate1; } }
}
