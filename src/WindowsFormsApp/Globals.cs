using System;

/// <summary>The company chosen in COMPSELECT; read by every screen.</summary>
public static class C_GLOBAL
{
    public static string c_code;
    public static string c_name;
    public static string c_add1;
    public static string c_add2;
    public static string c_add3;
    public static string c_city;
    public static string c_state;
    public static string c_statecode;
    public static string c_gstin;
    public static string c_phonea;
    public static string c_phoneb;
    public static string c_phonec;
    public static string c_usergroup;
}

/// <summary>Session values shared by the screens: the user's group and the financial year.</summary>
public static class vpublic
{
    public static string c_groupcode;
    /// <summary>Short year code, e.g. 26-27.</summary>
    public static string c_fyear;
    public static DateTime fysdate1;
    public static DateTime fyedate1;
}
