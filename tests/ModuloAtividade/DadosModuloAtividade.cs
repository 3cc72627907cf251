/*
 * Builds the activity module's data set as one SQL script: Dados.Pessoas followed by the module's
 * rows, which each test class runs on its own database. Every referenced row is inserted before
 * the rows that use its id. Several test classes expect the exact ids, counts and values here in
 * their JSON, so changing a row changes those expectations.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloAtividade
{
    /// <summary>
    /// Linhas do módulo de atividades, sobre <see cref="Dados.Pessoas"/>: tipos de atividade, atividades, frotas, implementos, operações e receitas.
    /// </summary>
    internal static class DadosModuloAtividade
    {
        /// <summary>
        /// implement_operation and implementtype_activity are filled without a column list, so
        /// their values go by position in the column order of schema.sql. The tests read the first
        /// implement_operation row back as implement 1, operation 101, transfer rotations
        /// 1500–2000, transfer speeds 4–8, work rotations 1800–2200, work speeds 6–9, and then the
        /// recommendation.
        /// </summary>
        public const string Linhas = Dados.Pessoas + """
            INSERT INTO app (idapp, name) VALUES (1, 'Pulverização'), (2, 'Colheita');
            INSERT INTO activitytype (idactivitytype, name) VALUES (1, 'Preparo do solo'), (2, 'Tratos culturais'), (3, 'Plantio');
            INSERT INTO activity (idactivity, name, idactivitytype, idapp) VALUES (10, 'Aplicar', 2, 1), (11, 'Arar', 1, 2), (12, 'Gradear', 1, 2);
            INSERT INTO activity_responsible (idactivity, idperson) VALUES (10, 1), (11, 1), (11, 3);
            INSERT INTO fleet (idfleet, name) VALUES (1, 'Tratores'), (2, 'Pulverizadores');
            INSERT INTO fleet_activity (idfleet, idactivity) VALUES (1, 11), (1, 12), (2, 10);
            INSERT INTO implementchecklist (idimplementchecklist, name) VALUES (1, 'Checklist de grades');
            INSERT INTO implementtype (idimplementtype, name, idimplementchecklist) VALUES (1, 'Grade', 1), (2, 'Pulverizador', NULL), (3, 'Plantadeira', NULL);
            INSERT INTO implement (idimplement, name, manufacturer, width, leewaytime, idcompany, idimplementtype) VALUES
                (1, 'Grade 24 discos', 'Baldan', 3.5, 10, 1, 1), (2, 'Grade leve', NULL, NULL, NULL, 2, 1), (3, 'Jacto 2000', 'Jacto', 24, 5.5, 1, 2);
            INSERT INTO operation (idoperation, name, risk, prevention, idactivity) VALUES
                (100, 'Aração', 'Tombamento', 'Cinto', 11), (101, 'Gradagem', NULL, NULL, 12), (102, 'Pulverizar', 'Intoxicação', 'EPI', 10);
            INSERT INTO operation_responsible (idoperation, idperson) VALUES (100, 1), (100, 3), (102, 3);
            INSERT INTO implement_operation VALUES (1, 101, 1500, 2000, 4, 8, 1800, 2200, 6, 9, 'Baixar a grade'), (3, 102, NULL, NULL, NULL, NULL, 1900, 2100, 5, 7.5, NULL);
            INSERT INTO recipe (idrecipe, name) VALUES (1, 'Herbicida'), (2, 'Fungicida');
            INSERT INTO recipe_operation (idrecipe, idoperation) VALUES (1, 102), (2, 102), (2, 100);
            INSERT INTO implementtype_activity VALUES (1, 12, 1500, 2000, 4, 8, 1800, 2200, 6, 9, 'Grade pesada'), (2, 10, NULL, NULL, NULL, NULL, 1900, 2100, 5, 7.5, NULL);
            """;
    }
}
