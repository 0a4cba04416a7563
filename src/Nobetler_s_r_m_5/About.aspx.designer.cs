namespace Hesaplamalar
{
    
    
    public partial class About {
    }
}
