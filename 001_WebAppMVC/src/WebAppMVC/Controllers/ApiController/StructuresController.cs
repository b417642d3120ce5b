/*
 * Exposes create, read, update and delete operations on the Structures table as a JSON API,
 * wrapping results in Response or ResponseModel envelopes whose Status is the string "True" or
 * "False". Every action needs a Bearer-authenticated caller in the UserRole or Admin role, except
 * the list action, which anonymous callers can reach. All reads and writes go through the injected
 * WebDbContext. POST and PUT reject a name that another structure already holds, compared
 * case-insensitively, and PUT copies only the fields that are set. After a concurrency failure on
 * save, StructureExists decides between returning 404 and rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using WebAppMVC.Infrastructure.Database;
using WebAppMVC.Models;
using WebAppMVC.Models.Viewmodels.ResponseAPI;

namespace WebAppMVC.Controllers.ApiController
{
    /// <summary>
    /// The Bearer requirement covers every action: AllowAnonymous on the list action lifts it, and
    /// each Authorize(Roles) adds a check that either listed role satisfies.
    /// </summary>
    [Authorize(AuthenticationSchemes = "Bearer")]
    [Route("api/[controller]")]
    [ApiController]
    public class StructuresController : ControllerBase
    {
        /// <summary>
        /// Request-scoped context from dependency injection, shared by every query and save in this
        /// controller.
        /// </summary>
        private readonly WebDbContext _context;

        public StructuresController(WebDbContext context)
        {
            _context = context;
        }

        // GET: api/Structures
        [HttpGet]
        [AllowAnonymous]
        [ProducesResponseType(typeof(ResponseModel<List<Algorithms>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(Response), StatusCodes.Status404NotFound)]
        public async Task<ActionResult<IEnumerable<Algorithms>>> Structure()
        {
            // A null set produces a 404 envelope instead of an exception.
            if (_context.Structures == null)
            {
                return NotFound(new Response
                {
                    Status = "False",
                    Message = "Structure not exist in database"
                });
            }

            // Loads the whole table in one query with no paging, so the response grows with the
            // row count.
            List<Structure> structuresList = await _context.Structures.ToListAsync();

            return Ok(new ResponseModel<List<Structure>>()
            {
                Status = "True",
                Body = structuresList,
            });


        }

        // GET: api/Structures/5
        [Authorize(Roles = "UserRole,Admin")]
        [HttpGet("{id}")]
        public async Task<ActionResult<Structure>> GetStructure(int id)
        {
          // Same null-set guard as the list action.
          if (_context.Structures == null)
          {
              return NotFound(new Response
              {
                  Status = "False",
                  Message = "Structure not exist in database"
              });
          }

            // FindAsync looks up by primary key and checks entities already tracked by the context
            // before querying.
            var structure = await _context.Structures.FindAsync(id);

            if (structure == null)
            {
                return NotFound(new Response
                {
                    Status = "False",
                    Message = "Structure not exist in database"
                });
            }

            return Ok(new ResponseModel<Structure>()
            {
                Status = "True",
                Body = structure,
            });

        }

        // PUT: api/Structures/5
        [Authorize(Roles = "UserRole,Admin")]
        [HttpPut("{id}")]
        public async Task<IActionResult> PutStructure(int id, StructureDTO structure)
        {
            // Does another structure already use this name?
            if (_context.Structures.Any(s => s.Id != id && s.Name.ToLower() == structure.Name.ToLower()))
            {
                // Both sides are lowercased, so "Tree" and "tree" clash; excluding the structure's
                // own id lets it keep its name or change only its casing.
                return BadRequest(new Response
                {
                    Status = "False",
                    Message = "Structure name already exists"
                });
            }

            // This runs after the name check, so an unknown id with a clashing name gets 400
            // rather than 404.
            Structure structureDatabase = await _context.Structures.FindAsync(id);
            if (structureDatabase == null)
            {
                return NotFound(new Response
                {
                    Status = "False",
                    Message = "Structure not exist in database"
                });
            }


            if (structure.Name != null)
            {
                structureDatabase.Name = structure.Name;
            }


            // Zero means leave unchanged, so Runs cannot be set to 0 here; a body with Runs 0
            // keeps a stored value of 12.
            if (structure.Runs != 0)
            {
                structureDatabase.Runs = structure.Runs;
            }

            // Same rule as Runs: an errorValues of 0 is ignored.
            if (structure.errorValues != 0)
            {
                structureDatabase.errorValues = structure.errorValues;
            }

            // Marking the whole entity Modified makes the update write every column, not only the
            // changed ones.
            _context.Entry(structureDatabase).State = EntityState.Modified;

            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // If the row was deleted between the load and the save, the caller gets 404; any
                // other concurrency failure is rethrown.
                if (!StructureExists(id))
                {
                    return NotFound(new Response
                    {
                        Status = "False",
                        Message = "Structure not exist in database"
                    });
                }
                else
                {
                    throw;
                }
            }

            // Success returns 204 with no body, unlike the other success paths, which return an
            // envelope.
            return NoContent();
        }

        // POST: api/Structures
        [Authorize(Roles = "UserRole,Admin")]
        [HttpPost]
        public async Task<ActionResult<Structure>> PostStructure(StructureDTO structure)
        {
            // The entity is built first so that the duplicate check compares against the incoming
            // name.
            Structure strucDatabase = new Structure
            {
                Name = structure.Name,
                errorValues = structure.errorValues,
                Runs = structure.Runs
            };

            // Case-insensitive like the PUT check, but with no id exclusion because the row is
            // new.
            if (_context.Structures.Any(s => s.Name.ToLower() == strucDatabase.Name.ToLower()))
            {
                return BadRequest(new Response
                {
                    Status = "False",
                    Message = "Structure name already exists"
                });
            }

            _context.Structures.Add(strucDatabase);
            await _context.SaveChangesAsync();

            // Returns 201 with a Location header pointing at GetStructure for the saved row's Id,
            // plus the envelope as the body.
            return CreatedAtAction("GetStructure", new { id = strucDatabase.Id }, new ResponseModel<Structure>()
            {
                Status = "True",
                Message = "",
                Body = strucDatabase
            });
        }

        // DELETE: api/Structures/5
        [Authorize(Roles = "UserRole,Admin")]
        [HttpDelete("{id}")]
        public async Task<IActionResult> DeleteStructure(int id)
        {
            // Same null-set guard, with a plural message.
            if (_context.Structures == null)
            {
                return NotFound(new Response
                {
                    Status = "False",
                    Message = "Structures not exist in database"
                });
            }
            var structure = await _context.Structures.FindAsync(id);
            if (structure == null)
            {
                return NotFound(new Response
                {
                    Status = "False",
                    Message = "Structure not exist in database"
                });
            }

            // Remove only marks the entity; the delete runs in SaveChangesAsync, and success
            // returns 204.
            _context.Structures.Remove(structure);
            await _context.SaveChangesAsync();

            return NoContent();

        }

        private bool StructureExists(int id)
        {
            // When the set is null, ?. yields a null bool, which GetValueOrDefault turns into
            // false.
            return (_context.Structures?.Any(e => e.Id == id)).GetValueOrDefault();
        }
    }
}
