/*
 * Holds one SQL script that the strategic, tactical and recipe tests each run against their own
 * fixture. The inserts go in dependency order: activity types and app before activities,
 * activities before operations, planning before micro planning and order services, then the three
 * contract tables, and recipes last. Each tactical row repeats the planning and activity type of
 * its strategic contract. Each operational row repeats the micro planning and activity of its
 * tactical contract, and the per-contract list tests give results that match those columns.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes.ModuloContrato
{
    /// <summary>
    /// Planejamentos, atividades e operações, os contratos estratégicos, táticos e operacionais entre eles e as receitas dos operacionais;
    /// as datas em milissegundos (1704067200000 é 2024-01-01).
    /// </summary>
    internal static class DadosContrato
    {
        /// <summary>
        /// The rows cover isopen true and false, which the tests show as Status 0 and 1. They also
        /// include NULL dates and a NULL shortname, a single non-null applicationmap, and a recipe
        /// link (2, 1, 1) whose numbers are all NULL. Operational contract (1, 1) has two recipes.
        /// Because this is a raw string literal, the backslash in '\x0a0b' reaches Executar as
        /// typed and is not read as a C# escape.
        /// </summary>
        public const string Contratos = """
            INSERT INTO activitytype (idactivitytype, name) VALUES (1, 'Preparo'), (2, 'Plantio');
            INSERT INTO app (idapp, name) VALUES (1, 'Campo');
            INSERT INTO activity (idactivity, name, idactivitytype, idapp) VALUES (1, 'Gradagem', 1, 1), (2, 'Semeadura', 2, 1);
            INSERT INTO operation (idoperation, name, risk, prevention, idactivity) VALUES (1, 'Grade pesada', NULL, NULL, 1), (2, 'Grade leve', NULL, NULL, 1), (3, 'Semear soja', NULL, NULL, 2);
            INSERT INTO planning (idplanning, name) VALUES (1, 'Safra 2024'), (2, 'Safrinha 2024');
            INSERT INTO microplanning (idmicroplanning, name, shortname, idplanning) VALUES (1, 'Janeiro', 'JAN', 1), (2, 'Março', NULL, 2);
            INSERT INTO orderservice (idorderservice, name, shortname, datecreate, idmicroplanning) VALUES (1, 'OS 1', NULL, 1704067200000, 1), (2, 'OS 2', NULL, 1704067200000, 1), (3, 'OS 3', NULL, 1709251200000, 2);
            INSERT INTO strategiccontract (idplanning, idactivitytype, isopen, startdate, enddate, name) VALUES
                (1, 1, true, 1704067200000, 1735689600000, 'Preparo 2024'), (1, 2, false, NULL, NULL, 'Plantio 2024'), (2, 2, true, 1709251200000, NULL, 'Plantio safrinha');
            INSERT INTO tacticalcontract (idmicroplanning, idactivity, isopen, startdate, enddate, name, idplanning, idactivitytype) VALUES
                (1, 1, true, 1704067200000, 1706745600000, 'Gradagem janeiro', 1, 1), (1, 2, false, NULL, NULL, 'Semeadura janeiro', 1, 2), (2, 2, true, 1709251200000, NULL, 'Semeadura março', 2, 2);
            INSERT INTO operationalcontract (idorderservice, idoperation, name, isopen, startdate, enddate, applicationmap, idmicroplanning, idactivity) VALUES
                (1, 1, 'OS 1 grade pesada', true, 1704067200000, NULL, '\x0a0b', 1, 1), (1, 2, 'OS 1 grade leve', false, 1704153600000, 1704240000000, NULL, 1, 1),
                (2, 3, 'OS 2 semear', true, NULL, NULL, NULL, 1, 2), (3, 3, 'OS 3 semear', false, NULL, NULL, NULL, 2, 2);
            INSERT INTO recipe (idrecipe, name) VALUES (1, 'Calcário'), (2, 'Herbicida');
            INSERT INTO recipe_operationalcontract (idrecipe, idorderservice, idoperation, controlling_number, dosage, total_product) VALUES (1, 1, 1, 10, 2.5, 500), (2, 1, 1, NULL, NULL, NULL), (2, 3, 3, 3, 1.25, 100);
            """;
    }
}
