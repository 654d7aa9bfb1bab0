namespace POS_NG_2.GenericClass
{
    /// <summary>
    /// Forma de imprimir el ticket, el valor de dbControl.TypePrinting.
    /// </summary>
    public enum TicketPrintType
    {
        RAW_TEXT = 0,
        FORMATED_PRINT = 1
    }
}
