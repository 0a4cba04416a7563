namespace Hesaplamalar
{
    
    
    public partial class Contact {
    }
}
