using System.Windows;

namespace XamCalcManager
{
    public partial class App : Application
    {
    }
}
