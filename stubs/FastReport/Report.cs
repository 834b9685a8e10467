namespace FastReport
{
    public class Base : System.IDisposable { public void Dispose() { } }
    public class Report : Base { }
}
