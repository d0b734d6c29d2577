using System.Collections.Generic;
using System.ServiceModel;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Seed.NLayer.ExceptionHandling;


namespace VallaLio.Solution.SmartLoyalty.Service.ProductContext
{
    /// <summary>
    /// Declared internal. ModifyProduct and ValidateArticleInPromotionApply take the date as a
    /// string, so the implementation parses it and checks its format. Only AddProduct,
    /// AddProductGroup and CreateProductFilterJob declare BusinessRulesFaultDetail.
    /// CreateProductFilterJob returns void, so it reports failure only through a fault. Optional
    /// filter defaults are not part of the published contract.
    /// </summary>
    [ServiceContract]
    internal interface IProductApplicationService
    {
        #region Product

        /// <summary>
        /// Método para agregar producto
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ProductDto AddProduct(ProductDto productInfo);

        /// <summary>
        /// Método para modificar producto
        /// </summary>
        [OperationContract]
        ProductDto ModifyProduct(ProductDto productInfo, string date);

        /// <summary>
        /// Método para determinar si el articulo aplica para la promocion
        /// </summary>
        [OperationContract]
        bool ValidateArticleInPromotionApply(ProductDto productInfo, string date, ArticleBranchOfficeDtoList articleBranchOfficeDtoList);

        /// <summary>
        /// Método para obtener producto
        /// </summary>
        [OperationContract]
        ProductDto GetProduct(int productId);

        /// <summary>
        /// Método para consultar producto
        /// </summary>
        [OperationContract]
        ICollection<ProductDto> QueryProduct(int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, List<FilterInfo> filterInfo = null);

        /// <summary>
        /// Método para contar producto
        /// </summary>
        [OperationContract]
        int CountProduct(IEnumerable<FilterInfo> filterInfo = null);

        #endregion Product

        #region ProductGroup

        /// <summary>
        /// Método para agregar grupo producto
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ProductGroupDto AddProductGroup(ProductGroupDto productGroupInfo);

        /// <summary>
        /// Método para modificar grupos de productos
        /// </summary>
        [OperationContract]
        ProductGroupDto ModifyProductGroup(ProductGroupDto productGroupInfo);

        /// <summary>
        /// Método para dar de baja un grupo de productos
        /// </summary>
        [OperationContract]
        bool RemoveProductGroup(ProductGroupDto productGroupInfo);

        /// <summary>
        /// Método para obtener grupos de productos
        /// </summary>
        [OperationContract]
        ProductGroupDto GetProductGroup(int productGroupId);

        /// <summary>
        /// Método para Update live
        /// </summary>
        [OperationContract]
        bool UpdateAllSupportPromotionBranchOfficeTable();

        /// <summary>
        /// Método para consultar grupos de productos
        /// </summary>
        [OperationContract]
        ICollection<ProductGroupDto> QueryProductGroup(int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, FilterInfo filterInfo = null);

        /// <summary>
        /// Método para contar grupos de productos
        /// </summary>
        [OperationContract]
        int CountProductGroup(FilterInfo filterInfo = null);

        /// <summary>
        /// Método para crear dias validos por producto
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        void CreateProductFilterJob(string triggerDescription, string triggerValue);

        #endregion
    }
}
