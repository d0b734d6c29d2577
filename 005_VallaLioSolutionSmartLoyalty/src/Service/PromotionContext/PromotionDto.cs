namespace VallaLio.Solution.SmartLoyalty.Service.PromotionContext
{
    using System;
    using System.Collections.Generic;
    using VallaLio.Solution.SmartLoyalty.Service.BusinessStrategyContext;
    using VallaLio.Solution.SmartLoyalty.Service.TagContext;
    using VallaLio.Seed.NLayer.Application;

    /// <summary>
    /// Representa a una promoción.
    /// </summary>
    [Serializable]
    public class PromotionDto : EntityDto<int>
    {
        /// <summary>
        /// Collections start empty so callers can add to them without null checks.
        /// BusinessStrategyTags is not created here and may be null.
        /// </summary>
        public PromotionDto()
        {
            this.Groups = new List<PromotionGroupDto>();
            this.PromotionApplies = new List<PromotionApplyDto>();
            this.BusinessStrategies = new List<BusinessStrategyDto>();
            this.PromotionLogs = new List<PromotionLogDto>();
        }

        /// <summary>
        /// Nombre de la promoción
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Descripción de la promoción
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Puntos que la promoción tiene por si misma
        /// </summary>
        public int Points { get; set; }

        /// <summary>
        /// Cantidad de elementos que aplica
        /// </summary>
        public int? Quantity { get; set; }

        /// <summary>
        /// Rango de fechas válidas
        /// </summary>
        public DateTime ValidSinceDate { get; set; }

        /// <summary>
        /// Rango de fechas inválidas
        /// </summary>
        public DateTime ValidToDate { get; set; }

        /// <summary>
        /// Minuto desde el rango de validez
        /// </summary>
        public int ValidSinceMinute { get; set; }

        /// <summary>
        /// Minuto hasta el rango de validez
        /// </summary>
        public int ValidToMinute { get; set; }

        /// <summary>
        /// Fecha de activación
        /// </summary>
        public DateTimeOffset? ActivatedDate { get; set; }

        /// <summary>
        /// Fecha de desactivación
        /// </summary>
        public DateTimeOffset? DeactivatedDate { get; set; }

        /// <summary>
        /// Nota de desactivación
        /// </summary>
        public string DeactivateNote { get; set; }

        /// <summary>
        /// Indicador de aplicabilidad en los domingos
        /// </summary>
        public bool Sunday { get; set; }

        /// <summary>
        /// Indicador de aplicabilidad en los lunes
        /// </summary>
        public bool Monday { get; set; }

        /// <summary>
        /// Indicador de aplicabilidad en los martes
        /// </summary>
        public bool Tuesday { get; set; }

        /// <summary>
        /// Indicador de aplicabilidad en los miércoles
        /// </summary>
        public bool Wednesday { get; set; }

        /// <summary>
        /// Indicador de aplicabilidad en los jueves
        /// </summary>
        public bool Thursday { get; set; }

        /// <summary>
        /// Indicador de aplicabilidad en los viernes
        /// </summary>
        public bool Friday { get; set; }

        /// <summary>
        /// Indicador de aplicabilidad en los sábados
        /// </summary>
        public bool Saturday { get; set; }

        /// <summary>
        /// Indicador de aplicabilidad de días feriados.
        /// </summary>
        public bool Holiday { get; set; }

        /// <summary>
        /// Indicador para determinar que la promoción aplica solo para clientes con cuentas ya abiertas.
        /// </summary>
        public bool OnlyLoyal { get; set; }

        /// <summary>
        /// Suma de los valores de precio de los artículos definidos como detalles.
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// Indica que la promoción debe ser aplicada por todos los clientes 
        /// </summary>
        public bool MandatoryForAll { get; set; }

        /// <summary>
        /// Registro de la fecha de inserción en la base de datos
        /// </summary>
        public DateTimeOffset CreatedDate { get; set; }

        /// <summary>
        /// Habilitación de la promoción en un solo cliente
        /// </summary>
        public int? EnabledForCustomer { get; set; }

        /// <summary>
        /// Código referido
        /// </summary>
        public string ReferredCode { get; set; }

        /// <summary>
        /// Etiqueta que describe a la promoción
        /// </summary>
        public string Tags { get; set; }

        /// <summary>
        /// Peso en gramos que define si aplica la promoción
        /// </summary>
        public int? FrozenGiftWeightGrams { get; set; }

        /// <summary>
        /// Peso en gramos que define si aplica la promoción
        /// </summary>
        public int? IceCreamGiftWeightGrams { get; set; }

        /// <summary>
        /// Determina si la promoción es personal, o si aplica para todos los clientes
        /// </summary>
        public bool CustomerSpecial { get; set; }

        /// <summary>
        /// Determina si la promoción es  exclusiva para web
        /// </summary>
        public bool ExclusiveWeb { get; set; }

        /// <summary>
        /// Determina si la promoción es exlcusiva para APP
        /// </summary>
        public bool ExclusiveApp { get; set; }

        /// <summary>
        /// Tipo de promoción
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Tipo de limite de consumo
        /// </summary>
        public string ConsumptionLimitType { get; set; }

        /// <summary>
        /// Lista de agrupamientos
        /// </summary>
        public ICollection<PromotionGroupDto> Groups { get; set; }

        /// <summary>
        /// Aseveraciones a promociones
        /// </summary>
        public ICollection<PromotionApplyDto> PromotionApplies { get; set; }

        /// <summary>
        /// Colección de etiquetas
        /// </summary>
        public ICollection<TagDto> BusinessStrategyTags { get; set; }

        /// <summary>
        /// Estrategias de negocio que se aplica esta promoción. Si alguna de estas estrategias de negocio aplica la promoción... aplica. Caso contrario no aplica.
        /// </summary>
        public ICollection<BusinessStrategyDto> BusinessStrategies { get; set; }

        /// <summary>
        /// Registros de la promoción
        /// </summary>
        public ICollection<PromotionLogDto> PromotionLogs { get; set; }
    }
}
