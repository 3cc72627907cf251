/*
 * Builds the largest data script by joining people, locations and contracts ahead of the mission
 * rows, so each referenced row exists before the inserts that point to it.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloMissao
{
    /// <summary>
    /// Missões nos talhões de <see cref="ModuloLocal.DadosLocal"/> pelos contratos operacionais de <see cref="ModuloContrato.DadosContrato"/>, e suas receitas.
    /// </summary>
    internal static class DadosMissao
    {
        /// <summary>
        /// A mission is keyed by service order, operation and field. Start and end are stored as
        /// millisecond counts, and the third mission ends 86 400 000 after it starts, one day.
        /// Mission (1, 1, 1) has two recipe rows, one of them with every value NULL.
        /// </summary>
        public const string Missoes = Dados.Pessoas + ModuloLocal.DadosLocal.Locais + ModuloContrato.DadosContrato.Contratos + """
            INSERT INTO mission (idorderservice, idoperation, idfield, isopen, startdate, enddate, name, applicationmap) VALUES
                (1, 1, 1, true, 1704067200000, NULL, 'Grade T1', NULL), (1, 1, 2, false, NULL, NULL, 'Grade T2', NULL), (2, 3, 3, true, 1704153600000, 1704240000000, 'Semear T3', '\x0c');
            INSERT INTO recipe_mission (idrecipe, idorderservice, idoperation, idfield, controlling_number, dosage, total_product) VALUES (1, 1, 1, 1, 5, 2.5, 200), (2, 1, 1, 1, NULL, NULL, NULL), (2, 2, 3, 3, 7, 0.5, 40);
            """;
    }
}
