namespace Hesaplamalar
{
    
    
    public partial class ViewSwitcher {
    }
}
