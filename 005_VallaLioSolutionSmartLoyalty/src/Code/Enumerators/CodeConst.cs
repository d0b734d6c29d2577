using System;

namespace VallaLio.Solution.SmartLoyalty.Code.Enumerators
{
    /// <summary>
    /// Enum for images types
    /// </summary>
    public enum ImageTypeEnum
    {
        /// <summary>
        /// Type Promotion
        /// </summary>
        PROMO,
        /// <summary>
        /// Type Exchange
        /// </summary>
        CANJE,
        /// <summary>
        /// Type Alliance
        /// </summary>
        ARTIC
    }

    /// <summary>
    /// Enum for frecuency types
    /// </summary>
    public enum FrequencyTypeEnum
    {
        /// <summary>
        /// Frequency every n days
        /// </summary>
        EveryNDays,

        /// <summary>
        /// Frequency for certain days
        /// </summary>
        ByCertainDays,

        /// <summary>
        /// Frequency for instant execution
        /// </summary>
        InstantExecution,

        /// <summary>
        /// Frequency for minutes execution
        /// </summary>
        MinutesExecution,

        /// <summary>
        /// Frequency for execution for single days
        /// </summary>
        UniqueDay
    }

    /// <summary>
    /// Types of action to Apple ID
    /// </summary>
    public enum AppleIDActionEnum
    {
        /// <summary>
        /// No explicit values are given, so Login is 0, Register 1, Link 2 and Validate 3.
        /// Inserting or reordering members changes the number behind any stored or transmitted
        /// value.
        /// </summary>
        Login,
        Register,
        Link,
        Validate
    }
}

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    /// <summary>
    /// The Description texts are Spanish display labels read through
    /// System.ComponentModel.DescriptionAttribute; the member, not the label, is what code
    /// compares. Members are numbered 0 to 3 in the order listed.
    /// </summary>
    public enum BenefitStatus
    {
        [System.ComponentModel.Description("Adquirida")]
        Acquired,
        [System.ComponentModel.Description("Consumida")]
        BurntOut,
        [System.ComponentModel.Description("Disponible")]
        Available,
        [System.ComponentModel.Description("Expirada")]
        Expired
    }

}
