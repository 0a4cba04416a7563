namespace Hesaplamalar
{
    
    
    public partial class _Default {
    }
}
