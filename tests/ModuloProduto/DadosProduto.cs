namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloProduto
{
    /// <summary>
    /// Linhas de que as famílias do módulo de produtos precisam: categorias, tipos e produtos.
    /// </summary>
    internal static class DadosProduto
    {
        /// <summary>
        /// Type 2 has no products and category 2 has only type 3, so filtering by them gives empty
        /// or single-row pages.
        /// </summary>
        public const string Produtos = """
            INSERT INTO productcategory (idproductcategory, name) VALUES (1, 'Defensivos'), (2, 'Fertilizantes');
            INSERT INTO producttype (idproducttype, name, idproductcategory) VALUES (1, 'Herbicida', 1), (2, 'Fungicida', 1), (3, 'Adubo foliar', 2);
            INSERT INTO product (idproduct, name, unit, idproducttype) VALUES (1, 'Glifosato', 'L', 1), (2, 'Atrazina', 'L', 1), (3, 'Boro', 'kg', 3);
            """;
    }
}
