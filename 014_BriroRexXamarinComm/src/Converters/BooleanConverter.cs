namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// Gives one value for true and another for anything else (false or null).
    /// </summary>
    public abstract class BooleanConverter<T> : OneWayConverter
    {
        private readonly T _whenTrue;
        private readonly T _whenFalse;

        protected BooleanConverter(T whenTrue, T whenFalse)
        {
            _whenTrue = whenTrue;
            _whenFalse = whenFalse;
        }

        protected override object Convert(object value) => value is true ? _whenTrue : _whenFalse;
    }
}
