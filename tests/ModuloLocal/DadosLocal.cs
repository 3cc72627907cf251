/*
 * Holds one SQL script that fills farms, sectors and fields with their responsible links. The
 * location tests use it, and DadosMissao.Missoes includes it.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloLocal
{
    /// <summary>
    /// Fazendas, blocos e talhões, com seus responsáveis (vão depois de <see cref="Dados.Pessoas"/>).
    /// </summary>
    internal static class DadosLocal
    {
        /// <summary>
        /// Each parent is inserted before its children, farm then sector then field, and each
        /// responsible table comes after its parent. Farm idcompany 1 and 2 and persons 1 and 3
        /// must already exist.
        /// </summary>
        public const string Locais = """
            INSERT INTO farm (idfarm, name, area, boundary, idcompany) VALUES (1, 'Boa Vista', 1200.5, '\x0102', 1), (2, 'Santa Rita', NULL, NULL, 2);
            INSERT INTO farm_responsible (idfarm, idperson) VALUES (1, 1), (1, 3), (2, 3);
            INSERT INTO sector (idsector, name, area, boundary, idfarm) VALUES (1, 'Norte', 300, NULL, 1), (2, 'Sul', 250.5, '\x03', 1), (3, 'Rita', NULL, NULL, 2);
            INSERT INTO sector_responsible (idsector, idperson) VALUES (1, 1), (3, 3);
            INSERT INTO field (idfield, name, area, boundary, idsector) VALUES (1, 'T1', 80, NULL, 1), (2, 'T2', 75.5, NULL, 1), (3, 'T3', NULL, '\x04', 3);
            INSERT INTO field_responsible (idfield, idperson) VALUES (1, 1), (1, 3), (3, 3);
            """;
    }
}
