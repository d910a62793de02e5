public class Yardim
{
}
