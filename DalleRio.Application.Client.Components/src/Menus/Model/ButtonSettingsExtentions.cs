/*
 * Maps each ButtonSizeTypes value to a fixed integer through five switch expressions. Only Small,
 * Medium and Large are handled, and any other value throws ArgumentOutOfRangeException.
 */
namespace DalleRio.Application.Client.Components.Menus.Model
{
    public static class ButtonSettingsExtentions
    {
        /// <summary>
        /// Small, Medium and Large give 3, 4 and 6. GetButtonSmSize and GetButtonXsSize return the
        /// same three values, so changing one of these methods does not change the others.
        /// </summary>
        public static int GetButtonMdSize(this ButtonSizeTypes buttonSizeType)
        {
            return buttonSizeType switch
            {
                ButtonSizeTypes.Small => 3,
                ButtonSizeTypes.Medium => 4,
                ButtonSizeTypes.Large => 6,
                _ => throw new ArgumentOutOfRangeException("ButtonSizeTypes", buttonSizeType.ToString())
            };
        }

        public static int GetButtonSmSize(this ButtonSizeTypes buttonSizeType)
        {
            return buttonSizeType switch
            {
                ButtonSizeTypes.Small => 3,
                ButtonSizeTypes.Medium => 4,
                ButtonSizeTypes.Large => 6,
                _ => throw new ArgumentOutOfRangeException("ButtonSizeTypes", buttonSizeType.ToString())
            };
        }

        public static int GetButtonXsSize(this ButtonSizeTypes buttonSizeType)
        {
            return buttonSizeType switch
            {
                ButtonSizeTypes.Small => 3,
                ButtonSizeTypes.Medium => 4,
                ButtonSizeTypes.Large => 6,
                _ => throw new ArgumentOutOfRangeException("ButtonSizeTypes", buttonSizeType.ToString())
            };
        }

        /// <summary>
        /// Grows with size: Small gives 2, Medium 4 and Large 5.
        /// </summary>
        public static int GetNumberOfTheIcon(this ButtonSizeTypes buttonSizeType)
        {
            return buttonSizeType switch
            {
                ButtonSizeTypes.Small => 2,
                ButtonSizeTypes.Medium => 4,
                ButtonSizeTypes.Large => 5,
                _ => throw new ArgumentOutOfRangeException("ButtonSizeTypes", buttonSizeType.ToString())
            };
        }

        /// <summary>
        /// Runs opposite to the other methods: Small gives 6, Medium 4 and Large 3, so a larger
        /// button yields a smaller number.
        /// </summary>
        public static int GetSizeOfIconInMoreInfo(this ButtonSizeTypes buttonSizeType)
        {
            return buttonSizeType switch
            {
                ButtonSizeTypes.Small => 6,
                ButtonSizeTypes.Medium => 4,
                ButtonSizeTypes.Large => 3,
                _ => throw new ArgumentOutOfRangeException("ButtonSizeTypes", buttonSizeType.ToString())
            };
        }
    }
}
