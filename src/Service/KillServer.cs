namespace NorriZo.Service
{
    class KillServer
    {
    }
}
