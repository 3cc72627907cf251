namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloPlanejamento
{
    /// <summary>
    /// Dois planejamentos; o 1 tem os micro planejamentos 1 e 2, o 2 tem o 3; o micro planejamento 1 tem as ordens de serviço 1 e 2, o 3 tem a 3;
    /// frentes de trabalho ligadas a cada um. Pede <see cref="Dados.Pessoas"/> antes.
    /// </summary>
    internal static class DadosModuloPlanejamento
    {
        /// <summary>
        /// Micro planning 2 and order 2 have a NULL shortname and no responsibles or work fronts,
        /// which covers the null and empty cases. datecreate is in milliseconds, and consecutive
        /// orders are 86 400 000 apart, one day. Work front 2 links to both plannings, giving three
        /// planning links.
        /// </summary>
        public const string Planejamentos = """
            INSERT INTO workfront (idworkfront, name, planning_permission, planning_permission_visualization) VALUES (1, 'Norte', 'Permitida', 'Negada'), (2, 'Sul', 'Negada', 'Permitida');
            INSERT INTO planning (idplanning, name) VALUES (1, 'Safra 2026'), (2, 'Safra 2027');
            INSERT INTO planning_responsible (idplanning, idperson) VALUES (1, 1), (1, 3), (2, 3);
            INSERT INTO microplanning (idmicroplanning, name, shortname, idplanning) VALUES (1, 'Talhões norte', 'TN', 1), (2, 'Talhões sul', NULL, 1), (3, 'Entressafra', 'ES', 2);
            INSERT INTO microplanning_responsible (idmicroplanning, idperson) VALUES (1, 1), (3, 3);
            INSERT INTO orderservice (idorderservice, name, shortname, datecreate, idmicroplanning) VALUES (1, 'Plantio de soja', 'PS', 1767225600000, 1), (2, 'Colheita', NULL, 1767312000000, 1), (3, 'Adubação', 'AD', 1767398400000, 3);
            INSERT INTO orderservice_responsible (idorderservice, idperson) VALUES (1, 3), (3, 1), (3, 3);
            INSERT INTO workfront_planning (idworkfront, idplanning) VALUES (1, 1), (2, 1), (2, 2);
            INSERT INTO workfront_microplanning (idworkfront, idmicroplanning) VALUES (1, 1), (2, 3);
            INSERT INTO workfront_orderservice (idworkfront, idorderservice) VALUES (1, 1), (2, 3);
            """;
    }
}
