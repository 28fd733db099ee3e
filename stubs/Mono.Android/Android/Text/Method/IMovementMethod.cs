// Stand-in for Android.Text.Method.IMovementMethod (Mono.Android): how a TextView handles taps and keys.
namespace Android.Text.Method
{
    public interface IMovementMethod
    {
    }
}
